/*
 * Hides main and sets "masa" to 0 on load. A click on this object freezes time, shows main and
 * sets "masa" to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class pause : MonoBehaviour {
	public GameObject main;
	public pause() {
	}

	public virtual void Awake() {
		this.main.active = false;
		PlayerPrefs.SetInt("masa", 0);
	}

	public virtual void Start() {
	}

	public virtual void OnMouseDown() {
		Time.timeScale = 0;
		this.main.active = true;
		PlayerPrefs.SetInt("masa", 1);
	}
}
