/*
 * Posts the score, profile values read from PlayerPrefs and device details to a remote score
 * service, then stores the reply as the water total. SendData is a coroutine, so it has to be
 * started through StartCoroutine. The object persists across scene loads, so a level change does
 * not cut off a request in flight.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class @Script_ScoreSender : MonoBehaviour {
	public @Script_ScoreSender() {
	}

	public virtual void Awake() {
		GameObject.DontDestroyOnLoad(this.gameObject);
	}

	public virtual void Update() {
	}

	public virtual IEnumerator SendData() {
		print("ScoreSender -- SendData()");
		var form = new UnityEngine.WWWForm();
		form.AddField("UDID", string.Empty + iPhoneSettings.uniqueIdentifier);
		form.AddField("score", string.Empty + PlayerPrefs.GetFloat("currentWater"));
		form.AddField("mode", "setScore");
		form.AddField("sponsor", string.Empty + PlayerPrefs.GetString("SponsorName"));
		form.AddField("nickname", string.Empty + PlayerPrefs.GetString("PlayerName"));
		form.AddField("email", string.Empty + PlayerPrefs.GetString("eMail"));
		form.AddField("couponcode", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("CouponCode")));
		form.AddField("levelpath", string.Empty + PlayerPrefs.GetInt("levelPath"));
		form.AddField("chara", string.Empty + PlayerPrefs.GetInt("selectedChara"));
		form.AddField("language", string.Empty + PlayerPrefs.GetString("YourLanguageKey"));
		form.AddField("sponsorID", string.Empty + PlayerPrefs.GetString("SponsorID"));
		form.AddField("version", string.Empty + PlayerPrefs.GetString("VersionNummer"));
		form.AddField("systemName", string.Empty + iPhoneSettings.systemName);
		form.AddField("systemVersion", string.Empty + SystemInfo.operatingSystem);
		UnityEngine.iPhoneGeneration generation = iPhoneSettings.generation;
		form.AddField("generation", string.Empty + generation);
		form.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		print("StoryTeller2 sending hiscore");
		UnityEngine.WWW sending = new UnityEngine.WWW("https://scores.example/hiscore_int.php", form);
		print("StoryTeller2 yield");
		// Suspends the coroutine until the request completes, so the checks below only run
		// afterwards.
		yield return sending;
		print("StoryTeller2 yield end");
		if ((string.IsNullOrEmpty(sending.error))) {
			print("StoryTeller2 no error");
			if ((sending.isDone && sending.text != string.Empty)) {
				string theData = sending.text;
				print("sending.text" + sending.text);
				// The reply body is parsed as a float and replaces WaterTotal. On an error or an
				// empty reply, the total stored earlier is kept.
				PlayerPrefs.SetFloat("WaterTotal", UnityBuiltins.@parseFloat(theData));
			}
		}
		// Runs whether or not the request succeeded. Missing keys read as 0, so with nothing
		// stored the comparison is 0 > 0 and no coupon call is made.
		float CouponMaximum = PlayerPrefs.GetFloat("CouponMaximum");
		if ((PlayerPrefs.GetFloat("WaterTotal") > CouponMaximum)) {
			NativeBridge.GetCoupon();
		}
		print("StoryTeller2 " + PlayerPrefs.GetFloat("currentWater") + " " + PlayerPrefs.GetFloat("WaterTotal"));
	}

	public virtual void Main() {
	}
}
