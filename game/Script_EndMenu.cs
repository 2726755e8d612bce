/*
 * Draws the end-of-level screen with the water collected and Replay and Menu buttons. It reads the
 * chosen character from PlayerPrefs, and that choice decides which scene Replay loads.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_EndMenu : MonoBehaviour
{
	public GUISkin gameSkin;

	private GameObject persistentObject;

	private Script_PersistentFacts persistentScript;

	private int stateStepper;

	private int selectedLevel;

	private int selectedChara;

	public void Start()
	{
		persistentObject = GameObject.Find("Persister");
		persistentScript = (Script_PersistentFacts)persistentObject.GetComponent("Script_PersistentFacts");
		// A missing "Persister" object would already fail on the GetComponent call above, so this
		// check only covers a missing component.
		if (persistentScript)
		{
			selectedLevel = persistentScript.levelPath;
			selectedChara = persistentScript.selectedCharacter;
		}
		// Runs after the persistent copy is read, so the PlayerPrefs value always replaces the
		// character taken from the persistent object.
		selectedChara = PlayerPrefs.GetInt("selectedChara");
	}

	public void Update()
	{
	}

	public void OnGUI()
	{
		GUI.skin = gameSkin;
		if (stateStepper == 0)
		{
			GUI.Label(new Rect(Screen.width * 0.5f - 100f, Screen.height * 0.25f - 40f, 200f, 40f), "Level Geschafft", "TextBorderWhite");
			// Rounds to one decimal. For example, 3.46 becomes 34.6, which rounds to 35 and shows
			// as 3.5.
			GUI.Label(new Rect(Screen.width * 0.5f - 100f, Screen.height * 0.25f, 200f, 40f), (Mathf.Round(PlayerPrefs.GetFloat("currentWater") * 10f) / 10f) + " Liter Wasser", "TextBorderWhite");
			if (GUI.Button(new Rect(Screen.width * 0.333f - 60f, Screen.height * 0.5f - 30f, 120f, 60f), "Replay"))
			{
				// A character index other than 0 or 1 leaves the Replay button with no effect.
				if (selectedChara == 0)
				{
					Application.LoadLevel(4);
				}
				if (selectedChara == 1)
				{
					Application.LoadLevel(5);
				}
			}
			if (GUI.Button(new Rect(Screen.width * 0.666f - 60f, Screen.height * 0.5f - 30f, 120f, 60f), "Menu"))
			{
				Application.LoadLevel(8);
			}
		}
	}

	public void Main()
	{
	}
}
