using System;
using UnityEngine;

/// <summary>
/// Player power shot. The button appears only when "hit" is at least 9000. Each shot costs 300
/// hits, and firing stops once "hit" drops below 300.
/// </summary>
[Serializable]
public class powerShot : MonoBehaviour {
	public GUITexture target;
	public bool pS;
	public bool ShowGUI;
	public Rigidbody bullet;
	public Transform bd;
	public AudioClip sound;
	public powerShot() {
	}

	public virtual void Start() => this.bd.audio.clip = this.sound;

	public virtual void Update() {
		// The z key fires a shot without the on-screen button.
		if (Input.GetKeyDown("z")) this.pS = true;
		if (PlayerPrefs.GetInt("hit") >= 9000) this.ShowGUI = true; else this.ShowGUI = false;
		if (PlayerPrefs.GetInt("hit") < 300) this.pS = false;
		// pS stays true between frames, so a shot fires every frame until "hit" falls below 300.
		// From 9000 that is about 30 shots.
		if (this.pS) {
			this.bd.audio.Play((ulong)this.sound.length);
			this.fire();
		}

		this.shot();
	}

	public virtual void fire() {
		Rigidbody marble = (Rigidbody)Instantiate(this.bullet, this.transform.position, this.transform.rotation);
		// The speed comes from the saved "shotSpeed" value and points along the shooter's forward
		// axis.
		marble.velocity = this.transform.TransformDirection(new Vector3(0, 0, PlayerPrefs.GetFloat("shotSpeed")));
		// Each projectile is removed 2.5 s after it is spawned.
		Destroy(marble.gameObject, 2.5f);
		PlayerPrefs.SetInt("hit", PlayerPrefs.GetInt("hit") - 300);
	}

	public virtual void shot() {
		if (this.ShowGUI) this.target.guiTexture.enabled = true; else this.target.guiTexture.enabled = false;
		if (this.ShowGUI && Input.touchCount > 0) {
			for (int a = 0; a < Input.touchCount; a++) {
				var touch = Input.GetTouch(a);
				if (touch.phase == TouchPhase.Began && this.target.guiTexture.HitTest(touch.position)) this.pS = true;
			}
		}
	}
}
