/*
 * Shows the stored "hit" count followed by SHOT!! on a text mesh, and keeps the mesh visible only
 * while that count is at least 100.
 */
using System;
using UnityEngine;

[Serializable]
public class hitPoint : MonoBehaviour {
	public TextMesh i;
	public hitPoint() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
		if (PlayerPrefs.GetInt("hit") >= 100) this.i.renderer.enabled = true; else this.i.renderer.enabled = false;
		this.i.text = PlayerPrefs.GetInt("hit") + "SHOT!!";
	}
}
