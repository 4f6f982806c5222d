/*
 * Waits two seconds after the scene starts, then loads the "menu" scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class nextScene : MonoBehaviour {
	public nextScene() {
	}

	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("menu");
	}

	public virtual void Update() {
	}
}
