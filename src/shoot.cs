using System;
using UnityEngine;

/// <summary>
/// Player shooter, enabled by time once the countdown ends. While a touch rests on the fire button
/// it fires a marble every frame, and each marble adds one to "hit".
/// </summary>
[Serializable]
public class shoot : MonoBehaviour {
	public GUITexture target;
	public Rigidbody bullet;
	public shoot() {
	}

	public virtual void Update() {
		bool touched = false;
		// Any touch phase counts, so holding the button keeps firing.
		for (int a = 0; a < Input.touchCount; a++) if (this.target.guiTexture.HitTest(Input.GetTouch(a).position)) touched = true;
		if (touched) this.fire("hit");
	}

	/// <summary>
	/// Spawns a marble at the shooter, sends it along the shooter's forward axis at "shotSpeed",
	/// removes it 2.5 s later and counts it under key.
	/// </summary>
	public virtual void fire(string key) {
		Rigidbody marble = (Rigidbody)Instantiate(this.bullet, this.transform.position, this.transform.rotation);
		marble.velocity = this.transform.TransformDirection(new Vector3(0, 0, PlayerPrefs.GetFloat("shotSpeed")));
		Destroy(marble.gameObject, 2.5f);
		PlayerPrefs.SetInt(key, PlayerPrefs.GetInt(key) + 1);
	}
}
