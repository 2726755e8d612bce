/*
 * Keeps one object alive across scene loads. It follows the main camera's position every frame and
 * destroys itself once level index 4 or 5 is loaded. It also turns off automatic rotation and
 * instead switches the screen between the two landscape orientations to match the device.
 */
using System;
using UnityEngine;

[Serializable]
public class @Script_MusicPlayer : MonoBehaviour {
	private GameObject theCamera;
	public @Script_MusicPlayer() {
	}

	public virtual void Awake() {
		GameObject.DontDestroyOnLoad(this.gameObject);
	}

	public virtual void Start() {
		if (Application.loadedLevel == 4 || Application.loadedLevel == 5) {
			KillMusic();
		}
		// Found again in Update whenever this is null, such as after a scene load destroys the old
		// camera.
		theCamera = GameObject.Find("Main Camera");
		UnityEngine.iPhoneKeyboard.autorotateToPortrait = false;
		UnityEngine.iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		UnityEngine.iPhoneKeyboard.autorotateToLandscapeLeft = false;
		UnityEngine.iPhoneKeyboard.autorotateToLandscapeRight = false;
	}

	public virtual void FixedUpdate() {
		if ((Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeLeft && Screen.orientation != UnityEngine.ScreenOrientation.LandscapeLeft)) {
			Screen.orientation = UnityEngine.ScreenOrientation.LandscapeLeft;
		}
		if ((Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeRight && Screen.orientation != UnityEngine.ScreenOrientation.LandscapeRight)) {
			Screen.orientation = UnityEngine.ScreenOrientation.LandscapeRight;
		}
	}

	public virtual void Update() {
		if ((theCamera != null)) {
			if ((transform.position != theCamera.transform.position)) {
				transform.position = theCamera.transform.position;
			}
		}
		else {
			theCamera = GameObject.Find("Main Camera");
		}
		// Checked every frame as well as in Start, because Start runs only once on this persisted
		// object and would miss later level loads.
		if (Application.loadedLevel == 4 || Application.loadedLevel == 5) {
			KillMusic();
		}
	}

	public virtual void KillMusic() {
		GameObject.Destroy(this.gameObject);
	}

	public virtual void Main() {
	}
}
