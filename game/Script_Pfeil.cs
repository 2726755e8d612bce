/*
 * Fades the object's material in over five seconds and moves it back and forth along its local z
 * axis.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Pfeil : MonoBehaviour
{
	private float pfeilspeed = 12f;

	private float startFade;

	public void FixedUpdate()
	{
		if (!(startFade >= 1f))
		{
			// Time.deltaTime inside FixedUpdate is the fixed step, so alpha reaches 1 after about
			// five seconds.
			startFade += Time.deltaTime / 5f;
			Color color = renderer.material.color;
			color.a = startFade;
			renderer.material.color = color;
		}
		// The sine of the time gives a back-and-forth motion; dividing by 40 keeps each step
		// small.
		transform.Translate(0f, 0f, Mathf.Sin(Time.time * pfeilspeed) / 40f);
	}

	public void Main()
	{
	}
}
