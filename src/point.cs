/*
 * On start, shows the stored total score on a text mesh and resets "gameScore" and "AIscore" to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class point : MonoBehaviour {
	public TextMesh et;
	public point() {
	}

	public virtual void Start() {
		this.et.text = "POINT : " + PlayerPrefs.GetInt("totalScore");
		PlayerPrefs.SetInt("gameScore", 0);
		PlayerPrefs.SetInt("AIscore", 0);
	}

	public virtual void Update() {
	}
}
