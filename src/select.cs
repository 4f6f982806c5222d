/*
 * Runs a four-option selection screen driven by touches on GUI textures. Each frame Update polls
 * the two arrow buttons, which step the shared index i through 1 to 4 with wrap-around. It then
 * starts coroutines for the confirm button, the back button and the exit slide, glides the camera
 * toward the target for the current index, and shows only that option's two name objects.
 * Confirming saves the choice under the "Bdaman" key, buying options 2 to 4 with "totalScore" if
 * they are not yet owned, and loads "levelselect"; back loads "menu". Both exits raise a flag that
 * anim reads to slide selectT and backt while the one-second wait before the scene change runs.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class select : MonoBehaviour
{
	public bool ShowGUI;

	public Transform cam;

	public Transform target;

	public Transform target1;

	public Transform target2;

	public Transform target3;

	public AudioClip audi;

	public GUITexture L;

	public GUITexture R;

	public GUITexture eu;

	public Transform selectT;

	public GUITexture back;

	public Transform backt;

	public bool backk;

	public bool selectt;

	public GameObject nama1;

	public GameObject nama2;

	public GameObject nama3;

	public GameObject nama4;

	public GameObject nama1p;

	public GameObject nama2p;

	public GameObject nama3p;

	public GameObject nama4p;

	/// <summary>
	/// Current option, from 1 to 4; lft and rght change it, pilih reads it, and Update acts only on
	/// those four values.
	/// </summary>
	public int i;

	public select()
	{
	}

	public virtual void Start()
	{
		// Start makes the buttons visible, loads the click clip into this object's AudioSource and
		// selects option 1.
		ShowGUI = true;
		transform.audio.clip = audi;
		i = 1;
	}

	public virtual void Update()
	{
		// A new anim, pilih and rev coroutine starts every frame; each runs synchronously up to
		// its first yield, so its touch check happens in this frame, and any that reach a
		// WaitForSeconds finish later on their own.
		StartCoroutine_Auto(anim());
		// Arrows are read before pilih, so if an arrow and confirm are both touched in one frame,
		// confirm uses the index after the step.
		lft();
		rght();
		StartCoroutine_Auto(pilih());
		StartCoroutine_Auto(rev());
		// MoveTowards moves the camera at most 0.1 units per frame, so a 2-unit gap takes 20
		// frames however long a frame lasts; each branch enables only the matching nama and namap
		// renderers and returns.
		if (i == 1)
		{
			cam.transform.position = Vector3.MoveTowards(cam.position, target.position, 0.1f);
			nama1.renderer.enabled = true;
			nama2.renderer.enabled = false;
			nama3.renderer.enabled = false;
			nama4.renderer.enabled = false;
			nama1p.renderer.enabled = true;
			nama2p.renderer.enabled = false;
			nama3p.renderer.enabled = false;
			nama4p.renderer.enabled = false;
			return;
		}
		if (i == 2)
		{
			cam.transform.position = Vector3.MoveTowards(cam.position, target1.position, 0.1f);
			nama2.renderer.enabled = true;
			nama1.renderer.enabled = false;
			nama3.renderer.enabled = false;
			nama4.renderer.enabled = false;
			nama2p.renderer.enabled = true;
			nama1p.renderer.enabled = false;
			nama3p.renderer.enabled = false;
			nama4p.renderer.enabled = false;
			return;
		}
		if (i == 3)
		{
			cam.transform.position = Vector3.MoveTowards(cam.position, target2.position, 0.1f);
			nama3.renderer.enabled = true;
			nama1.renderer.enabled = false;
			nama2.renderer.enabled = false;
			nama4.renderer.enabled = false;
			nama3p.renderer.enabled = true;
			nama1p.renderer.enabled = false;
			nama2p.renderer.enabled = false;
			nama4p.renderer.enabled = false;
			return;
		}
		if (i == 4)
		{
			cam.transform.position = Vector3.MoveTowards(cam.position, target3.position, 0.1f);
			nama4.renderer.enabled = true;
			nama1.renderer.enabled = false;
			nama2.renderer.enabled = false;
			nama3.renderer.enabled = false;
			nama4p.renderer.enabled = true;
			nama1p.renderer.enabled = false;
			nama2p.renderer.enabled = false;
			nama3p.renderer.enabled = false;
			return;
		}
	}

	/// <summary>
	/// While backk is set, backt moves left at once and selectT follows 0.5 seconds later; while
	/// selectt is set the order is reversed; each Translate moves by Time.deltaTime units along the
	/// local axis.
	/// </summary>
	public virtual IEnumerator anim()
	{
		if (backk == true)
		{
			backt.Translate(Vector3.left * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			selectT.Translate(Vector3.right * Time.deltaTime);
		}
		if (selectt == true)
		{
			selectT.Translate(Vector3.right * Time.deltaTime);
			yield return new WaitForSeconds(0.5f);
			backt.Translate(Vector3.left * Time.deltaTime);
		}
	}

	public virtual IEnumerator pilih()
	{
		// Button visibility follows ShowGUI every frame, and touches are ignored while it is
		// false.
		if (ShowGUI == true)
		{
			eu.guiTexture.enabled = true;
		}
		else
		{
			eu.guiTexture.enabled = false;
		}
		if (ShowGUI == true)
		{
			if (Input.touchCount > 0)
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
					// Only touches that began this frame count, so a finger held on the button
					// does not repeat the action.
					if (touch.phase == TouchPhase.Began)
					{
						if (eu.guiTexture.HitTest(touch.position))
						{
							// Play receives the clip length in seconds, truncated to a whole
							// number, as its delay argument.
							transform.audio.Play((ulong)audi.length);
							// Option 1 is free; options 2, 3 and 4 go ahead if their key already
							// holds "o", or are bought when totalScore is strictly greater than
							// their price of 100000, 80000 or 50000.
							if (this.i == 1)
							{
								PlayerPrefs.SetString("Bdaman", "blue");
								// Setting selectt starts anim's slide, and the one-second wait
								// lets it play before the scene changes.
								selectt = true;
								yield return new WaitForSeconds(1);
								Application.LoadLevel("levelselect");
							}
							else
							{
								if (this.i == 2)
								{
									if (PlayerPrefs.GetString("gold") == "o")
									{
										selectt = true;
										PlayerPrefs.SetString("Bdaman", "gold");
										yield return new WaitForSeconds(1);
										Application.LoadLevel("levelselect");
									}
									else if (PlayerPrefs.GetInt("totalScore") > 100000)
									{
										PlayerPrefs.SetInt("totalScore", PlayerPrefs.GetInt("totalScore") - 100000);
										PlayerPrefs.SetString("Bdaman", "gold");
										selectt = true;
										PlayerPrefs.SetString("gold", "o");
										yield return new WaitForSeconds(1);
										Application.LoadLevel("levelselect");
									}
								}
								else
								{
									if (this.i == 3)
									{
										if (PlayerPrefs.GetString("green") == "o")
										{
											selectt = true;
											PlayerPrefs.SetString("Bdaman", "green");
											yield return new WaitForSeconds(1);
											Application.LoadLevel("levelselect");
										}
										else if (PlayerPrefs.GetInt("totalScore") > 80000)
										{
											PlayerPrefs.SetInt("totalScore", PlayerPrefs.GetInt("totalScore") - 80000);
											PlayerPrefs.SetString("Bdaman", "green");
											selectt = true;
											PlayerPrefs.SetString("green", "o");
											yield return new WaitForSeconds(1);
											Application.LoadLevel("levelselect");
										}
									}
									else
									{
										if (this.i == 4)
										{
											if (PlayerPrefs.GetString("black") == "o")
											{
												selectt = true;
												PlayerPrefs.SetString("Bdaman", "black");
												yield return new WaitForSeconds(1);
												Application.LoadLevel("levelselect");
											}
											else if (PlayerPrefs.GetInt("totalScore") > 50000)
											{
												PlayerPrefs.SetInt("totalScore", PlayerPrefs.GetInt("totalScore") - 50000);
												PlayerPrefs.SetString("Bdaman", "black");
												selectt = true;
												PlayerPrefs.SetString("black", "o");
												yield return new WaitForSeconds(1);
												Application.LoadLevel("levelselect");
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// The L button steps the index up, wrapping 4 back to 1; the loop variable i hides the field,
	/// so the field is reached through this.i.
	/// </summary>
	public virtual void lft()
	{
		if (ShowGUI == true)
		{
			L.guiTexture.enabled = true;
		}
		else
		{
			L.guiTexture.enabled = false;
		}
		if (ShowGUI == true)
		{
			if (Input.touchCount > 0)
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
					if (touch.phase == TouchPhase.Began)
					{
						if (L.guiTexture.HitTest(touch.position))
						{
							transform.audio.Play((ulong)audi.length);
							if (this.i < 4)
							{
								this.i++;
							}
							else
							{
								this.i = 1;
							}
						}
					}
				}
			}
		}
	}

	public virtual void rght()
	{
		if (ShowGUI == true)
		{
			R.guiTexture.enabled = true;
		}
		else
		{
			R.guiTexture.enabled = false;
		}
		if (ShowGUI == true)
		{
			if (Input.touchCount > 0)
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
					if (touch.phase == TouchPhase.Began)
					{
						if (R.guiTexture.HitTest(touch.position))
						{
							transform.audio.Play((ulong)audi.length);
							// The R button steps the index down, wrapping 1 round to 4.
							if (this.i > 1)
							{
								this.i--;
							}
							else
							{
								this.i = 4;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// A new touch on back raises backk so anim slides the panels, then after one second the "menu"
	/// scene loads.
	/// </summary>
	public virtual IEnumerator rev()
	{
		if (ShowGUI == true)
		{
			back.guiTexture.enabled = true;
		}
		else
		{
			back.guiTexture.enabled = false;
		}
		if (ShowGUI == true)
		{
			if (Input.touchCount > 0)
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
					if (touch.phase == TouchPhase.Began)
					{
						if (back.guiTexture.HitTest(touch.position))
						{
							transform.audio.Play((ulong)audi.length);
							backk = true;
							yield return new WaitForSeconds(1);
							Application.LoadLevel("menu");
						}
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
