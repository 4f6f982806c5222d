/*
 * Counts down three seconds, then enables the player's control and shoot components and runs a
 * clock until the "stop" key reads "stop", pausing while "masa" is 1. Every frame it also writes
 * the elapsed minutes under "time" and keeps the largest value seen under "topTime".
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class time1 : MonoBehaviour
{
	public float time;

	public int fv;

	public bool mula;

	public GUIText mulaText;

	public GUIText masa;

	public GameObject player;

	public Transform tr;

	public AudioClip sound;

	public time1()
	{
	}

	public virtual IEnumerator Start()
	{
		// The clip is assigned before Play so the start sound uses it.
		tr.audio.clip = sound;
		PlayerPrefs.SetString("stop", " ");
		mulaText.text = "    3";
		yield return new WaitForSeconds(1);
		mulaText.text = "    2";
		yield return new WaitForSeconds(1);
		mulaText.text = "    1";
		yield return new WaitForSeconds(1);
		mulaText.text = "START";
		tr.transform.audio.Play((ulong)sound.length);
		mula = true;
		this.player = GameObject.FindGameObjectWithTag("Player");
		((control)this.player.GetComponent(typeof(control))).enabled = true;
		((shoot)this.player.GetComponentInChildren(typeof(shoot))).enabled = true;
		yield return new WaitForSeconds(1);
		mulaText.enabled = false;
	}

	public virtual void Update()
	{
		if (PlayerPrefs.GetString("stop") == "stop")
		{
			mula = false;
			((control)this.player.GetComponent(typeof(control))).enabled = false;
		}
		if (PlayerPrefs.GetInt("masa") == 1)
		{
			Time.timeScale = 0;
		}
		else
		{
			Time.timeScale = 1;
			if (mula == true)
			{
				// Counts the unpaused seconds after the start.
				time += Time.deltaTime;
				fv = (int)time;
			}
		}
		masa.text = fv / 60 + " : " + fv % 60;
		// "time" holds minutes, e.g. 90 stores 1.5.
		PlayerPrefs.SetFloat("time", fv / 60f);
		// topTime only grows: with topTime 1.5 and time 2 it becomes 2; time is written even
		// during the countdown, when it is 0.
		if (PlayerPrefs.GetFloat("topTime") < PlayerPrefs.GetFloat("time"))
		{
			PlayerPrefs.SetFloat("topTime", PlayerPrefs.GetFloat("time"));
		}
	}

	public virtual void Main()
	{
	}
}
