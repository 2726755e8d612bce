/*
 * Plays the same path clip on this object and on targ, with targ slightly ahead, so that LookAt in
 * LateUpdate turns this object along the path. Callers pick a clip by index into levelPathClips to
 * seek, read back time and speed, or scale speed.
 */
using System;
using UnityEngine;

[Serializable]
public class @Script_Pathdummy : MonoBehaviour {
	public Transform targ;
	public string[] levelPathClips;
	public float walkingSpeed;
	public float originalWalkingSpeed;
	private float nowSpeed;
	public @Script_Pathdummy() {
		walkingSpeed = 1.3f;
		nowSpeed = 1.3f;
	}

	public virtual void init(int i) {
		animation.Play(levelPathClips[i]);
		targ.animation.Play(levelPathClips[i]);
		originalWalkingSpeed = walkingSpeed;
	}

	public virtual void rewind(float t, int i) {
		animation[levelPathClips[i]].normalizedTime = t;
		// Resets speed to walkingSpeed, which discards any change made by Adjust_the_Speed.
		animation[levelPathClips[i]].speed = walkingSpeed;
		// The 0.005 normalized-time lead keeps targ ahead on the path, so both objects never share
		// a position and LookAt has a direction to face.
		targ.animation[levelPathClips[i]].normalizedTime = t + 0.005f;
		targ.animation[levelPathClips[i]].speed = walkingSpeed;
	}

	public virtual void LateUpdate() {
		lookAt();
	}

	public virtual void setFrame(float t, int i) {
		animation[levelPathClips[i]].normalizedTime = t;
		targ.animation[levelPathClips[i]].normalizedTime = t + 0.005f;
	}

	public virtual float getNormalizedTime(int i) {
		return animation[levelPathClips[i]].normalizedTime;
	}

	public virtual float GetSpeed(int i) {
		return animation[levelPathClips[i]].speed;
	}

	public virtual string GetName(int i) {
		return levelPathClips[i];
	}

	public virtual Vector3 GetPos() {
		return transform.position;
	}

	public virtual Quaternion GetRot() {
		return transform.rotation;
	}

	public virtual void lookAt() {
		transform.LookAt(targ);
	}

	/// <summary>
	/// Only clips 0 to 2 are changed, so levelPathClips needs at least three entries. With
	/// walkingSpeed 1.3 and newSpeed 2, each speed becomes 1.3 + 0.4 = 1.7.
	/// </summary>
	public virtual void Adjust_the_Speed(int newSpeed) {
		animation[levelPathClips[0]].speed = walkingSpeed + (newSpeed * 0.2f);
		targ.animation[levelPathClips[0]].speed = walkingSpeed + (newSpeed * 0.2f);
		animation[levelPathClips[1]].speed = walkingSpeed + (newSpeed * 0.2f);
		targ.animation[levelPathClips[1]].speed = walkingSpeed + (newSpeed * 0.2f);
		animation[levelPathClips[2]].speed = walkingSpeed + (newSpeed * 0.2f);
		targ.animation[levelPathClips[2]].speed = walkingSpeed + (newSpeed * 0.2f);
	}

	public virtual void Main() {
	}
}
