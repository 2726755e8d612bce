/*
 * Loops the frames of the sprite handler on this object at a rate set by animationSpeed. Frame 0
 * is never shown, and Change_Animation_Speed sets the speed as an offset from the base of 8.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Animation_Feet : MonoBehaviour
{
	private float animationTime;

	private float oldAnimationSpeed = 8f;

	public float animationSpeed = 8f;

	private int animationStatus;

	private Script_SpriteHandler spriteHandler;

	public void Start()
	{
		spriteHandler = (Script_SpriteHandler)transform.GetComponent(typeof(Script_SpriteHandler));
	}

	public void Update()
	{
		animationTime += Time.deltaTime;
		// The modulo by animationFrames - 1 and the +1 give frames 1 to animationFrames - 1. For
		// example, with 5 frames, speed 8 and time 0.5, floor(4) % 4 = 0, so frame 1 is shown.
		int currentFrame = (int)(Mathf.Floor(animationTime * animationSpeed) % (spriteHandler.animationFrames - 1));
		spriteHandler.setFrame(1 + currentFrame);
	}

	public void Change_Animation_Speed(int mySpeed)
	{
		// The speed is not cumulative, because oldAnimationSpeed is never reassigned, so passing 3
		// always gives 11.
		animationSpeed = oldAnimationSpeed + mySpeed;
	}

	public void Main()
	{
	}
}
