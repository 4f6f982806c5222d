/*
 * Fires the AI power shot. Once "hitAI" reaches 9000, pS latches, and one marble fires per frame
 * at a cost of 300 each until the count drops below 300.
 */
using System;
using UnityEngine;

[Serializable]
public class powerShotAI : MonoBehaviour {
	public bool pS;
	public Rigidbody bullet;
	public Transform bd;
	public AudioClip sound;
	public int i;
	public powerShotAI() {
	}

	public virtual void Start() => this.bd.audio.clip = this.sound;

	public virtual void Update() {
		this.i = PlayerPrefs.GetInt("hitAI");
		if (PlayerPrefs.GetInt("hitAI") >= 9000) this.pS = true;
		if (PlayerPrefs.GetInt("hitAI") < 300) this.pS = false;
		// Trace from 9000: after 29 shots the count is 300, which is not below 300, so a 30th shot
		// fires and leaves 0. Firing then stops on the next frame.
		if (this.pS) {
			this.bd.audio.Play((ulong)this.sound.length);
			this.fire();
		}
	}

	public virtual void fire() {
		Rigidbody marble = (Rigidbody)Instantiate(this.bullet, this.transform.position, this.transform.rotation);
		// While "masa" is 1, the marble spawns with no velocity and time is held at 0. Otherwise
		// each shot resets the timescale to 1 and launches the marble at shotSpeed.
		if (PlayerPrefs.GetInt("masa") == 1) Time.timeScale = 0; else {
			Time.timeScale = 1;
			marble.velocity = this.transform.TransformDirection(new Vector3(0, 0, PlayerPrefs.GetFloat("shotSpeed")));
		}

		Destroy(marble.gameObject, 2.5f);
		PlayerPrefs.SetInt("hitAI", PlayerPrefs.GetInt("hitAI") - 300);
	}
}
