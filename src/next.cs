/*
 * Shows one button. When it is touched, the button writes starting values to PlayerPrefs: colour
 * blue, level 1, the "firstTimeLogin" marker, speedB 0.5 and shotSpeed 20. After that, Update
 * slides the button right each frame, and "menu" loads one second later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class next : MonoBehaviour {
	public bool ShowGUI;
	public GUITexture eo;
	public Transform nextt;
	public bool backk;
	public AudioClip audi;
	public next() {
	}

	public virtual void Start() {
		this.ShowGUI = true;
		this.transform.audio.clip = this.audi;
	}

	public virtual void Update() {
		if (this.backk) this.nextt.Translate(Vector3.right * Time.deltaTime);
		// A fresh click coroutine starts every frame. Once backk is set it stays true, so the
		// slide continues until the scene changes.
		this.StartCoroutine(this.click());
	}

	public virtual IEnumerator click() {
		if (this.ShowGUI) this.eo.guiTexture.enabled = true; else this.eo.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int l = 0; l < Input.touchCount; l++) {
				var touch = Input.GetTouch(l);
				if (touch.phase == TouchPhase.Began && this.eo.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					PlayerPrefs.SetString("Bdaman", "blue");
					PlayerPrefs.SetInt("level", 1);
					PlayerPrefs.SetString("firstTimeLogin", "no");
					PlayerPrefs.SetFloat("speedB", 0.5f);
					PlayerPrefs.SetFloat("shotSpeed", 20f);
					this.backk = true;
					yield return new WaitForSeconds(1);
					Application.LoadLevel("menu");
				}
			}
		}
	}
}
