/*
 * Runs a screen with back and help buttons. Update starts fresh coroutines every frame. A touch on
 * a button plays the click sound and sets its flag. anim then slides that button by deltaTime and
 * loads "menu" or "help" half a second later. The flags are not cleared in this class, so the
 * chosen path repeats each frame until the scene changes.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class z : MonoBehaviour {
	public bool bckb;
	public Transform bckt;
	public GUITexture bck;
	public bool hlpb;
	public Transform hlpt;
	public GUITexture hlp;
	public bool ShowGUI;
	public AudioClip audi;
	public z() {
	}

	/// <summary>
	/// Unlike menu, this class does not assign audi to the audio source, so the click plays
	/// whatever clip the source already holds.
	/// </summary>
	public virtual void Start() => ShowGUI = true;

	public virtual void Update() {
		// anim runs before the touch checks, so a flag set on this frame is first acted on by the
		// copy of anim started on the next frame.
		StartCoroutine(this.anim());
		StartCoroutine(this.help());
		StartCoroutine(this.back());
	}

	public virtual IEnumerator anim() {
		// bckb is checked first, so if both flags are set, the load of "menu" is reached before
		// the help block runs.
		if (this.bckb) {
			this.bckt.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			Application.LoadLevel("menu");
		}

		if (this.hlpb) {
			this.hlpt.Translate(Vector3.right * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			Application.LoadLevel("help");
		}
	}

	public virtual IEnumerator help() {
		if (this.ShowGUI) this.hlp.guiTexture.enabled = true; else this.hlp.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int l = 0; l < Input.touchCount; l++) {
				var touch = Input.GetTouch(l);
				if (touch.phase == TouchPhase.Began && this.hlp.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					this.hlpb = true;
					// This pauses only this coroutine copy. The flag stays set, and anim, which is
					// started again every frame, acts on it.
					yield return new WaitForSeconds(1);
				}
			}
		}
	}

	public virtual IEnumerator back() {
		if (this.ShowGUI) this.bck.guiTexture.enabled = true; else this.bck.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int l = 0; l < Input.touchCount; l++) {
				var touch = Input.GetTouch(l);
				if (touch.phase == TouchPhase.Began && this.bck.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					this.bckb = true;
					yield return new WaitForSeconds(1);
				}
			}
		}
	}
}
