/*
 * Runs a level-select screen with a slot index i that steps from 1 to 8. Touches on the L and R
 * arrows change i within that range. Update then moves the camera toward one of eight targets, and
 * moves this object toward camT for slots 1 to 4 or camT1 for slots 5 to 8, with a label to match.
 * The fight button compares i with the stored "level". Slots 1 to 4 set fgh and an opponent colour
 * under "BdamanAI", and anim turns fgh into a load of "fight". Slots 5 to 8 load "fight 1" to
 * "fight 4" directly. A locked slot resets i to the stored level. The back button sets bckb, which
 * anim turns into a load of "menu".
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class menu1 : MonoBehaviour {
	public GUITexture bck;
	public Transform bckt;
	public bool bckb;
	public bool ShowGUI;
	public GUITexture fg;
	public Transform fgt;
	public bool fgh;
	public AudioClip audi;
	public Transform cam;
	public Transform camT;
	public Transform camT1;
	public Transform target;
	public Transform target1;
	public Transform target2;
	public Transform target3;
	public Transform target4;
	public Transform target5;
	public Transform target6;
	public Transform target7;
	/// <summary>
	/// Selected slot. Start sets it to 1, and lft and rght keep it between 1 and 8, but fight can
	/// overwrite it with any stored level.
	/// </summary>
	public int i;
	public GUIText nama;
	public GUITexture L;
	public GUITexture R;
	public GUIText aa;
	public menu1() {
	}

	public virtual void Start() {
		this.i = 1;
		this.ShowGUI = true;
		PlayerPrefs.GetInt("level");
	}

	public virtual void Update() {
		// Shows the stored level every frame. GetInt returns 0 when the key has never been set.
		this.aa.text = PlayerPrefs.GetInt("level").ToString();
		this.StartCoroutine(this.anim());
		this.StartCoroutine(this.fight());
		this.StartCoroutine(this.back());
		// The arrows are checked synchronously after fight has already run its first checks this
		// frame. A touch on R therefore changes i only after fight has compared the old value.
		this.lft();
		this.rght();
		// Example: at i = 4 the label reads BRICK BOMMER and this object heads for camT. One touch
		// on R makes i = 5, which switches to TIME ATTACK and camT1.
		if (this.i < 5) {
			this.nama.text = "BRICK BOMMER";
			// MoveTowards moves at most 0.1 units per call, so the pan speed follows the frame
			// rate, not Time.deltaTime.
			this.transform.position = Vector3.MoveTowards(this.transform.position, this.camT.position, 0.1f);
		} else {
			this.nama.text = "TIME ATTACK";
			this.transform.position = Vector3.MoveTowards(this.transform.position, this.camT1.position, 0.1f);
		}

		// Slots 1 to 8 map in order to target through target7. Any other value leaves the camera
		// where it is. That happens when fight copies a stored level of 0, or above 8, into i.
		if (this.i == 1) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target.position, 0.1f); else if (this.i == 2) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target1.position, 0.1f); else if (this.i == 3) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target2.position, 0.1f); else if (this.i == 4) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target3.position, 0.1f); else if (this.i == 5) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target4.position, 0.1f); else if (this.i == 6) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target5.position, 0.1f); else if (this.i == 7) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target6.position, 0.1f); else if (this.i == 8) this.cam.transform.position = Vector3.MoveTowards(this.cam.position, this.target7.position, 0.1f);
	}

	/// <summary>
	/// If both flags are set, bckb is handled first, so its one second of waits and its load of
	/// "menu" come before the fgh block.
	/// </summary>
	public virtual IEnumerator anim() {
		if (this.bckb) {
			this.bckt.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.fgt.Translate(Vector3.right * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			Application.LoadLevel("menu");
		}

		if (this.fgh) {
			this.fgt.Translate(Vector3.right * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			this.bckt.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			Application.LoadLevel("fight");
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

	/// <summary>
	/// The chain tests i from low to high, so each branch handles exactly one slot. Inside a
	/// branch, the pick goes ahead only when the stored level is at least i. Example: i = 3 with
	/// level 2 fails, so i becomes 2 and the camera pans back to target1.
	/// </summary>
	public virtual IEnumerator fight() {
		if (this.ShowGUI) this.fg.guiTexture.enabled = true; else this.fg.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int l = 0; l < Input.touchCount; l++) {
				var touch = Input.GetTouch(l);
				if (touch.phase == TouchPhase.Began && this.fg.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					// Slot 1 has no level check, so it opens even when no level has been stored.
					if (this.i <= 1) {
						this.fgh = true;
						PlayerPrefs.SetString("BdamanAI", "blue");
					} else if (this.i <= 2) if (PlayerPrefs.GetInt("level") == 2 || PlayerPrefs.GetInt("level") >= 2) {
						this.fgh = true;
						// fgh is already set before this wait, so anim, which is started each
						// frame, begins its slide while the colour is written only after this copy
						// resumes.
						yield return new WaitForSeconds(1);
						PlayerPrefs.SetString("BdamanAI", "black");
					} else this.i = PlayerPrefs.GetInt("level"); else if (this.i <= 3) if (PlayerPrefs.GetInt("level") == 3 || PlayerPrefs.GetInt("level") >= 3) {
						this.fgh = true;
						yield return new WaitForSeconds(1);
						PlayerPrefs.SetString("BdamanAI", "green");
					} else this.i = PlayerPrefs.GetInt("level"); else if (this.i <= 4) if (PlayerPrefs.GetInt("level") == 4 || PlayerPrefs.GetInt("level") >= 4) {
						this.fgh = true;
						yield return new WaitForSeconds(1);
						PlayerPrefs.SetString("BdamanAI", "gold");
					} else this.i = PlayerPrefs.GetInt("level"); else if (this.i <= 5) if (PlayerPrefs.GetInt("level") == 5 || PlayerPrefs.GetInt("level") >= 5) {
						// Slots 5 to 8 bypass fgh and anim. They do their own slide and scene load
						// inside this coroutine and write no "BdamanAI" colour.
						this.fgt.Translate(Vector3.right * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						this.bckt.Translate(Vector3.left * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						Application.LoadLevel("fight 1");
						yield return new WaitForSeconds(1);
					} else this.i = PlayerPrefs.GetInt("level"); else if (this.i <= 6) if (PlayerPrefs.GetInt("level") == 6 || PlayerPrefs.GetInt("level") >= 6) {
						this.fgt.Translate(Vector3.right * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						this.bckt.Translate(Vector3.left * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						Application.LoadLevel("fight 2");
						yield return new WaitForSeconds(1);
					} else this.i = PlayerPrefs.GetInt("level"); else if (this.i <= 7) if (PlayerPrefs.GetInt("level") == 7 || PlayerPrefs.GetInt("level") >= 7) {
						this.fgt.Translate(Vector3.right * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						this.bckt.Translate(Vector3.left * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						Application.LoadLevel("fight 3");
						yield return new WaitForSeconds(1);
					} else this.i = PlayerPrefs.GetInt("level"); else if (this.i <= 8) if (PlayerPrefs.GetInt("level") == 8 || PlayerPrefs.GetInt("level") >= 8) {
						this.fgt.Translate(Vector3.right * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						this.bckt.Translate(Vector3.left * Time.deltaTime);
						yield return new WaitForSeconds(0.5f);
						Application.LoadLevel("fight 4");
						yield return new WaitForSeconds(1);
					} else this.i = PlayerPrefs.GetInt("level");
				}
			}
		}
	}

	/// <summary>
	/// Runs synchronously each frame. Every touch that begins on L this frame lowers i by one,
	/// stopping at 1, so two fingers landing together step twice.
	/// </summary>
	public virtual void lft() {
		if (this.ShowGUI) this.L.guiTexture.enabled = true; else this.L.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int a = 0; a < Input.touchCount; a++) {
				var touch = Input.GetTouch(a);
				if (touch.phase == TouchPhase.Began && this.L.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					if (this.i > 1) this.i--;
				}
			}
		}
	}

	/// <summary>
	/// Works like lft: each new touch on R raises i by one, stopping at 8.
	/// </summary>
	public virtual void rght() {
		if (this.ShowGUI) this.R.guiTexture.enabled = true; else this.R.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int a = 0; a < Input.touchCount; a++) {
				var touch = Input.GetTouch(a);
				if (touch.phase == TouchPhase.Began && this.R.guiTexture.HitTest(touch.position)) {
					this.transform.audio.Play((ulong)this.audi.length);
					if (this.i < 8) this.i++;
				}
			}
		}
	}
}
