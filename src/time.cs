/*
 * Counts down three seconds, then enables the player's control and shoot components and the shoot1
 * component of the object tagged "Musuh", and starts a match clock. Update watches two PlayerPrefs
 * keys: "stop" halts the match and "masa" equal to 1 pauses time, and it shows elapsed whole
 * seconds as minutes and seconds.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class time : MonoBehaviour
{
	public float fs;

	public int time1;

	public bool mula;

	public GUIText mulaText;

	public GUIText masa;

	public GameObject player;

	public Transform tr;

	public GameObject AI;

	public time()
	{
	}

	public virtual IEnumerator Start()
	{
		// Cleared first, before any Update runs, so a "stop" left from an earlier match does not
		// halt this one.
		PlayerPrefs.SetString("stop", " ");
		mulaText.text = "    3";
		yield return new WaitForSeconds(1);
		mulaText.text = "    2";
		yield return new WaitForSeconds(1);
		mulaText.text = "    1";
		yield return new WaitForSeconds(1);
		mulaText.text = "START";
		tr.transform.audio.Play(1);
		mula = true;
		this.AI = GameObject.FindGameObjectWithTag("Musuh");
		this.player = GameObject.FindGameObjectWithTag("Player");
		((control)this.player.GetComponent(typeof(control))).enabled = true;
		((shoot)this.player.GetComponentInChildren(typeof(shoot))).enabled = true;
		((shoot1)this.AI.GetComponentInChildren(typeof(shoot1))).enabled = true;
		yield return new WaitForSeconds(1);
		mulaText.enabled = false;
	}

	public virtual void Update()
	{
		if (PlayerPrefs.GetString("stop") == "stop")
		{
			mula = false;
			((control)this.player.GetComponent(typeof(control))).enabled = false;
			((shoot1)this.AI.GetComponentInChildren(typeof(shoot1))).enabled = false;
		}
		if (PlayerPrefs.GetInt("masa") == 1)
		{
			// With timeScale 0, deltaTime is 0 and the countdown's WaitForSeconds waits too, as it
			// uses scaled time.
			Time.timeScale = 0;
		}
		else
		{
			Time.timeScale = 1;
			if (mula == true)
			{
				// fs counts the seconds played.
				fs += Time.deltaTime;
				time1 = (int)fs;
			}
		}
		// Example: 125 seconds shows as "2 : 5"; seconds are not zero-padded.
		masa.text = time1 / 60 + " : " + time1 % 60;
	}

	public virtual void Main()
	{
	}
}
