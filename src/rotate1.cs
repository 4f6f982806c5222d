/*
 * Spins this object about its Y axis by 5 degrees every frame, ten times the rate of rotate.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate1 : MonoBehaviour {
	public rotate1() {
	}

	public virtual void Update() => this.transform.Rotate(0, 5, 0);
}
