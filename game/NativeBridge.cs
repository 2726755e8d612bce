/*
 * Every public method does nothing in the macOS editor. Three of them forward to native functions
 * from the javabridge library, while the data-directory and language methods write Unity values to
 * PlayerPrefs instead.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class NativeBridge {
	
	[DllImport("javabridge")]
	private static extern void _postToFB();
	[DllImport("javabridge")]
	private static extern void _getDefaults();
	[DllImport("javabridge")]
	private static extern void _sendMail();
	[DllImport("javabridge")]
	private static extern void _getCoupon();
	[DllImport("javabridge")]
	private static extern void _getDataDir();

	public static void GetDataDir() {
		if (Application.platform != RuntimePlatform.OSXEditor) {
			PlayerPrefs.SetString ("DATA_DIR", Application.persistentDataPath);
		}
	}

	public static void GetDefaults() {
		if (Application.platform != RuntimePlatform.OSXEditor) {
			string language = "en";

			// Languages other than German, French or Italian keep the "en" default; for example,
			// Spanish stores "en".
			switch (Application.systemLanguage) {
				case SystemLanguage.German:
					language = "de";
					break;
				case SystemLanguage.French:
					language = "fr";
					break;
				case SystemLanguage.Italian:
					language = "it";
					break;
				case SystemLanguage.English:
					language = "en";
					break;
			}
				
			PlayerPrefs.SetString ("YourLanguageKey", language);
			// Save writes the preference to disk now instead of waiting for Unity's save on quit.
			PlayerPrefs.Save ();
		}
	}
	
	public static void PostToFacebook() {
		if (Application.platform != RuntimePlatform.OSXEditor) {
			_postToFB ();
		}
	}

	public static void SendMail() {
		if (Application.platform != RuntimePlatform.OSXEditor) {
			_sendMail ();
		}
	}

	public static void GetCoupon() {
		if (Application.platform != RuntimePlatform.OSXEditor) {
			_getCoupon ();
		}
	}
}
