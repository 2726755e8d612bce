/*
 * Loads scene index 1 once, on the first Update after this object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Changer : MonoBehaviour
{
	public bool started;

	public void Start()
	{
	}

	public void Update()
	{
		if (!started)
		{
			started = true;
			Application.LoadLevel(1);
		}
	}

	public void Main()
	{
	}
}
