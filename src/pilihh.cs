/*
 * Has empty Start and Update methods, so attaching it changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class pilihh : MonoBehaviour {
	public pilihh() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
	}
}
