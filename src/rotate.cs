/*
 * Spins this object about its Y axis by half a degree every frame, so the speed depends on the
 * frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate : MonoBehaviour {
	public rotate() {
	}

	public virtual void Update() => this.transform.Rotate(0, 0.5f, 0);
}
