/*
 * Makes the attached GUITexture pulse by stepping its alpha from 0.8 down to 0.2 and back, 0.05
 * seconds per step, with i counting finished pulses.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class warna : MonoBehaviour
{
	public int i;

	public warna()
	{
	}

	public virtual void Start()
	{
		StartCoroutine_Auto(pulse());
	}

	public virtual IEnumerator pulse()
	{
		float[] alphas = new float[] { 0.8f, 0.6f, 0.4f, 0.2f, 0.4f, 0.6f, 0.8f };
		i = 0;
		// 99 pulses, about 35 seconds.
		while (i < 99)
		{
			for (int step = 0; step < alphas.Length; step++)
			{
				Color color = guiTexture.color;
				color.a = alphas[step];
				guiTexture.color = color;
				yield return new WaitForSeconds(0.05f);
			}
			i++;
		}
	}

	public virtual void Main()
	{
	}
}
