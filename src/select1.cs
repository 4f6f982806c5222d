/*
 * Runs a two-option part selection screen with the same touch layout as select, but the shared
 * index i wraps between 1 and 2. Each frame Update polls the arrows, starts coroutines for
 * confirm, back and the exit slide, and glides the camera toward target or target1. Confirming
 * stores the index under the "part" key and loads "levelselect"; back loads "change".
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class select1 : MonoBehaviour
{
	public bool ShowGUI;

	public Transform cam;

	public Transform target;

	public Transform target1;

	public AudioClip audi;

	public GUITexture L;

	public GUITexture R;

	public GUITexture select;

	public Transform selectT;

	public GUITexture back;

	public Transform backt;

	public bool backk;

	public bool selectt;

	/// <summary>
	/// Index of the shown part, 1 or 2; no name objects mark it, only the camera position.
	/// </summary>
	public int i;

	public select1()
	{
	}

	public virtual void Start()
	{
		ShowGUI = true;
		i = 1;
		transform.audio.clip = audi;
	}

	public virtual void Update()
	{
		// As in select, three coroutines start every frame and run their touch checks before their
		// first yield.
		StartCoroutine_Auto(anim());
		lft();
		rght();
		StartCoroutine_Auto(pilih());
		StartCoroutine_Auto(rev());
		if (i == 1)
		{
			// The camera moves at most 0.1 units per frame toward the target of the current part.
			cam.transform.position = Vector3.MoveTowards(cam.position, target.position, 0.1f);
		}
		else
		{
			if (i == 2)
			{
				cam.transform.position = Vector3.MoveTowards(cam.position, target1.position, 0.1f);
			}
		}
	}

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
		if (ShowGUI == true)
		{
			this.select.guiTexture.enabled = true;
		}
		else
		{
			this.select.guiTexture.enabled = false;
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
						if (this.select.guiTexture.HitTest(touch.position))
						{
							transform.audio.Play((ulong)audi.length);
							// Nothing here is locked or priced; if i were neither 1 nor 2, "part"
							// would keep its earlier value, yet the scene would still load.
							if (this.i == 1)
							{
								PlayerPrefs.SetInt("part", 1);
							}
							else
							{
								if (this.i == 2)
								{
									PlayerPrefs.SetInt("part", 2);
								}
							}
							// Setting selectt makes anim slide the panels during the one-second
							// wait.
							selectt = true;
							yield return new WaitForSeconds(1);
							Application.LoadLevel("levelselect");
						}
					}
				}
			}
		}
	}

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
							// Stepping up with wrap turns 1 into 2 and 2 into 1, and rght does the
							// same, so with two options both arrows toggle.
							if (this.i < 2)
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
							if (this.i > 1)
							{
								this.i--;
							}
							else
							{
								this.i = 2;
							}
						}
					}
				}
			}
		}
	}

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
						// Back raises backk for the slide, then after one second returns to the
						// "change" scene.
						if (back.guiTexture.HitTest(touch.position))
						{
							transform.audio.Play((ulong)audi.length);
							backk = true;
							yield return new WaitForSeconds(1);
							Application.LoadLevel("change");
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
