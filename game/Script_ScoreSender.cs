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
		form.AddField("UDID", RuntimeServices.op_Addition(string.Empty, iPhoneSettings.uniqueIdentifier));
		form.AddField("score", RuntimeServices.op_Addition(string.Empty, (object)PlayerPrefs.GetFloat("currentWater")));
		form.AddField("mode", "setScore");
		form.AddField("sponsor", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("SponsorName")));
		form.AddField("nickname", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("PlayerName")));
		form.AddField("email", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("eMail")));
		form.AddField("couponcode", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("CouponCode")));
		form.AddField("levelpath", RuntimeServices.op_Addition(string.Empty, (object)PlayerPrefs.GetInt("levelPath")));
		form.AddField("chara", RuntimeServices.op_Addition(string.Empty, (object)PlayerPrefs.GetInt("selectedChara")));
		form.AddField("language", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("YourLanguageKey")));
		form.AddField("sponsorID", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("SponsorID")));
		form.AddField("version", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("VersionNummer")));
		form.AddField("systemName", RuntimeServices.op_Addition(string.Empty, iPhoneSettings.systemName));
		form.AddField("systemVersion", RuntimeServices.op_Addition(string.Empty, SystemInfo.operatingSystem));
		UnityEngine.iPhoneGeneration generation = iPhoneSettings.generation;
		form.AddField("generation", RuntimeServices.op_Addition(string.Empty, (object)generation));
		form.AddField("country", RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetString("YourCountry")));
		print("StoryTeller2 sending hiscore");
		UnityEngine.WWW sending = new UnityEngine.WWW("https://scores.example/hiscore_int.php", form);
		print("StoryTeller2 yield");
		yield return sending;
		print("StoryTeller2 yield end");
		if ((string.IsNullOrEmpty(sending.error))) {
			print("StoryTeller2 no error");
			if ((sending.isDone && sending.text != string.Empty)) {
				string theData = sending.text;
				print(RuntimeServices.op_Addition("sending.text", sending.text));
				PlayerPrefs.SetFloat("WaterTotal", UnityBuiltins.@parseFloat(theData));
			}
		}
		float CouponMaximum = PlayerPrefs.GetFloat("CouponMaximum");
		if ((PlayerPrefs.GetFloat("WaterTotal") > CouponMaximum)) {
			NativeBridge.GetCoupon();
		}
		print(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("StoryTeller2 ", (object)PlayerPrefs.GetFloat("currentWater")), " "), (object)PlayerPrefs.GetFloat("WaterTotal")));
	}

	public virtual void Main() {
	}
}
