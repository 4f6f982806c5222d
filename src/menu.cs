/*
 * Drives a touch menu of three GUITexture buttons. On every frame, Update starts fresh coroutines
 * that show each button, check new touches on it, play the click clip and set that button's flag.
 * The anim coroutine reads those flags. Once one is set, it nudges the button transforms left in
 * turn, half a second apart, and then loads "levelselect", loads "change" or quits. The flags are
 * not cleared in this class, so the chosen path keeps running until the scene changes.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class menu : MonoBehaviour {
	public bool ShowGUI;
	public GUITexture fi;
	public Transform fit;
	public bool fib;
	public GUITexture ch;
	public Transform cht;
	public bool chb;
	public GUITexture ex;
	public Transform ext;
	public bool exb;
	public AudioClip audi;
	public bool hlpb;
	public Transform hlpt;
	public GUITexture hlp;
	public menu() {
	}

	public virtual void Start() {
		this.ShowGUI = true;
		// The button coroutines play this source, so the click sound depends on the clip being
		// assigned here first.
		this.transform.audio.clip = this.audi;
	}

	/// <summary>
	/// Four new coroutines start on every frame. Each one runs its checks at once on the frame it
	/// starts, while copies from earlier frames that are waiting on WaitForSeconds keep running
	/// alongside it.
	/// </summary>
	public virtual void Update() {
		this.StartCoroutine(this.fight());
		this.StartCoroutine(this.change());
		this.StartCoroutine(this.exit());
		this.StartCoroutine(this.anim());
	}

	/// <summary>
	/// The flags are tested in the order fib, chb, exb. If more than one is set, the first block's
	/// wait and action come first. Each copy moves each transform by only one frame's deltaTime per
	/// step, so the visible slide comes from the many overlapping copies that Update starts.
	/// </summary>
	public virtual IEnumerator anim() {
		if (this.fib) {
			this.fit.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.cht.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.ext.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.hlpt.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			Application.LoadLevel("levelselect");
		}

		if (this.chb) {
			this.cht.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.ext.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.fit.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.hlpt.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			Application.LoadLevel("change");
		}

		if (this.exb) {
			this.ext.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.fit.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.cht.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.hlpt.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			Application.Quit();
		}
	}

	public virtual IEnumerator fight() {
		// Visibility follows ShowGUI on each call. Start sets it to true, and nothing in this
		// class sets it to false.
		if (this.ShowGUI) this.fi.guiTexture.enabled = true; else this.fi.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int l = 0; l < Input.touchCount; l++) {
				var touch = Input.GetTouch(l);
				// Only touches that begin this frame count, so holding a finger down does not
				// select the button again.
				if (touch.phase == TouchPhase.Began && this.fi.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					this.fib = true;
					// This pauses only this coroutine copy. The flag is already set, so anim acts
					// on it on the next frame, and the loop over the remaining touches resumes a
					// second later.
					yield return new WaitForSeconds(1);
				}
			}
		}
	}

	public virtual IEnumerator change() {
		if (this.ShowGUI) this.ch.guiTexture.enabled = true; else this.ch.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int l = 0; l < Input.touchCount; l++) {
				var touch = Input.GetTouch(l);
				if (touch.phase == TouchPhase.Began && this.ch.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					this.chb = true;
					yield return new WaitForSeconds(1);
				}
			}
		}
	}

	public virtual IEnumerator exit() {
		if (this.ShowGUI) this.ex.guiTexture.enabled = true; else this.ex.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int l = 0; l < Input.touchCount; l++) {
				var touch = Input.GetTouch(l);
				if (touch.phase == TouchPhase.Began && this.ex.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					this.exb = true;
					yield return new WaitForSeconds(1);
				}
			}
		}
	}
}
