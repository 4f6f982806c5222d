using System;
using UnityEngine;

[Serializable]
public class nama : MonoBehaviour {
	public TouchScreenKeyboard keyboard;
	public string en;
	public GUIStyle style;
	public nama() => this.en = "ENTER YOUR NAME";

	/// <summary>
	/// Sets the player colour to blue on every launch. A name that is already stored fills the
	/// field and skips this entry screen.
	/// </summary>
	public virtual void Awake() {
		PlayerPrefs.SetString("Bdaman", "blue");
		if (PlayerPrefs.GetString("nama") != string.Empty) {
			this.en = PlayerPrefs.GetString("nama");
			Application.LoadLevel("menu");
		}
	}

	/// <summary>
	/// The text entered so far is saved on every GUI pass, but not the placeholder, so a launch
	/// with no name typed shows this screen again.
	/// </summary>
	public virtual void OnGUI() {
		GUILayout.Label("ENTER YOUR NAME", this.style, new GUILayoutOption[]{});
		this.en = GUILayout.TextField(this.en, this.style, new GUILayoutOption[]{});
		if (this.en != "ENTER YOUR NAME") PlayerPrefs.SetString("nama", this.en);
	}
}
