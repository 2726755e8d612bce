/*
 * Loads five achievement flags from PlayerPrefs at start and writes 0 for any key that is missing,
 * then starts a web request. addWater keeps a running water total, and waterHighscore keeps the
 * largest single value.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Script_FileAccess : MonoBehaviour
{
	public bool debug;

	public bool ach1;

	public bool ach2;

	public bool ach3;

	public bool ach4;

	public bool ach5;

	public string currentSponsorName;

	public void Start()
	{
		// A stored value other than 0 or 1 leaves the flag at false without changing the key.
		if (PlayerPrefs.HasKey("Achievement1"))
		{
			if (PlayerPrefs.GetInt("Achievement1") == 0)
			{
				ach1 = false;
			}
			if (PlayerPrefs.GetInt("Achievement1") == 1)
			{
				ach1 = true;
			}
		}
		else
		{
			ach1 = false;
			PlayerPrefs.SetInt("Achievement1", 0);
		}
		if (PlayerPrefs.HasKey("Achievement2"))
		{
			if (PlayerPrefs.GetInt("Achievement2") == 0)
			{
				ach2 = false;
			}
			if (PlayerPrefs.GetInt("Achievement2") == 1)
			{
				ach2 = true;
			}
		}
		else
		{
			ach2 = false;
			PlayerPrefs.SetInt("Achievement2", 0);
		}
		if (PlayerPrefs.HasKey("Achievement3"))
		{
			if (PlayerPrefs.GetInt("Achievement3") == 0)
			{
				ach3 = false;
			}
			if (PlayerPrefs.GetInt("Achievement3") == 1)
			{
				ach3 = true;
			}
		}
		else
		{
			ach3 = false;
			PlayerPrefs.SetInt("Achievement3", 0);
		}
		if (PlayerPrefs.HasKey("Achievement4"))
		{
			if (PlayerPrefs.GetInt("Achievement4") == 0)
			{
				ach4 = false;
			}
			if (PlayerPrefs.GetInt("Achievement4") == 1)
			{
				ach4 = true;
			}
		}
		else
		{
			ach4 = false;
			PlayerPrefs.SetInt("Achievement4", 0);
		}
		if (PlayerPrefs.HasKey("Achievement5"))
		{
			if (PlayerPrefs.GetInt("Achievement5") == 0)
			{
				ach5 = false;
			}
			if (PlayerPrefs.GetInt("Achievement5") == 1)
			{
				ach5 = true;
			}
		}
		else
		{
			ach5 = false;
			PlayerPrefs.SetInt("Achievement5", 0);
		}
		// The request runs as a coroutine over later frames, so Start returns before it finishes.
		StartCoroutine(getWaterTotalFromServer());
	}

	public IEnumerator getWaterTotalFromServer()
	{
		WWW waterRequest = new WWW("http://www.charity-site.example/fileadmin/myworld/amanzivision/hiscore.php?alksjd=asdasd&debug=true");
		yield return waterRequest;
	}

	public IEnumerator getSponsorName()
	{
		WWW nameRequest = new WWW("http://www.charity-site.example/fileadmin/myworld/amanzivision/sponsor.php");
		yield return nameRequest;
	}

	/// <summary>
	/// Adds to the stored total, or seeds the total with this amount when none exists. For example,
	/// a stored 2.5 plus 1.0 is saved as 3.5.
	/// </summary>
	public void addWater(float moreWater)
	{
		if (PlayerPrefs.HasKey("WaterTotal"))
		{
			float value = PlayerPrefs.GetFloat("WaterTotal");
			value += moreWater;
			PlayerPrefs.SetFloat("WaterTotal", value);
			return;
		}
		PlayerPrefs.SetFloat("WaterTotal", moreWater);
	}

	public void waterHighscore(float thisWater)
	{
		if (PlayerPrefs.HasKey("WaterHighscore"))
		{
			float oldHighscore = PlayerPrefs.GetFloat("WaterHighscore");
			// A value equal to or below the stored highscore leaves it unchanged.
			if (!(thisWater <= oldHighscore))
			{
				PlayerPrefs.SetFloat("WaterHighscore", thisWater);
			}
		}
		else
		{
			PlayerPrefs.SetFloat("WaterHighscore", thisWater);
		}
	}

	public void updateGraphics()
	{
	}

	public void Main()
	{
	}
}
