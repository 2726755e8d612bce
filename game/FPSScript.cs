/*
 * Shows the frame rate in the attached GUIText, averaged over windows of updateInterval seconds
 * (0.5 by default). It turns itself off at Start if no GUIText is present.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class FPSScript : MonoBehaviour
{
	public float updateInterval;

	private float accum;

	private int frames;

	private float timeleft;

	public FPSScript()
	{
		updateInterval = 0.5f;
	}

	public virtual void Start()
	{
		if (!guiText)
		{
			MonoBehaviour.print("FramesPerSecond needs a GUIText component!");
			enabled = false;
		}
		else
		{
			timeleft = updateInterval;
		}
	}

	public virtual void Update()
	{
		timeleft -= Time.deltaTime;
		// Summing each frame's rate and dividing by the frame count gives the mean rate. For
		// example, three frames of 0.02 s at timeScale 1 show 50.00.
		accum += Time.timeScale / Time.deltaTime;
		frames++;
		if (!(timeleft > 0f))
		{
			guiText.text = RuntimeServices.op_Addition(string.Empty, (accum / frames).ToString("f2"));
			timeleft = updateInterval;
			accum = 0f;
			frames = 0;
		}
	}

	public virtual void Main()
	{
	}
}
