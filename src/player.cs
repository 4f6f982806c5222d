/*
 * Sets this object's GUIText to the stored "nama" string when it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class player : MonoBehaviour {
	public player() {
	}

	public virtual void Start() => this.transform.guiText.text = PlayerPrefs.GetString("nama");
}
