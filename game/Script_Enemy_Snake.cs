/*
 * Moves a snake one lane sideways when it first touches a collider tagged Trigger. launch picks
 * left or right at random, mirrors the parent to face that way and slides the parent 1.1 units
 * along its right vector over 1 s, while Animating plays the sprite frames.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Enemy_Snake : MonoBehaviour
{
	private bool launched;

	private Vector3 pos;

	private Vector3 dpos;

	private float dt;

	private float maxdt;

	private float animationTime;

	private float animationSpeed = 5f;

	private int animationStatus;

	private Script_SpriteHandler spriteHandler;

	public void Start()
	{
		spriteHandler = (Script_SpriteHandler)transform.GetComponent(typeof(Script_SpriteHandler));
	}

	public void Update()
	{
		if (launched)
		{
			Animating();
			dt = Mathf.Min(dt + Time.deltaTime, maxdt);
			transform.parent.position = pos + dpos * (dt / maxdt);
		}
	}

	public void launch()
	{
		if (!launched)
		{
			launched = true;
			pos = transform.parent.position;
			// floor(value * 1.999999) is 0 or 1, which gives a direction of -1 or 1.
			int direction = (int)(Mathf.Floor(UnityEngine.Random.value * 1.999999f) * 2f - 1f);
			Vector3 localScale = transform.parent.localScale;
			localScale.x = -direction;
			transform.parent.localScale = localScale;
			dpos = transform.right * 1.1f * direction;
			dt = 0f;
			maxdt = 1f;
		}
	}

	public void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Trigger")
		{
			launch();
		}
	}

	public void Animating()
	{
		if (!(dt >= maxdt))
		{
			animationTime += Time.deltaTime;
			// Cycles frames 1 to animationFrames - 1 at 5 per second: with 4 frames the order is
			// 1, 2, 3, 1 and so on. Frame 0 shows once the slide is over.
			int currentFrame = (int)(Mathf.Floor(animationTime * animationSpeed) % (spriteHandler.animationFrames - 1));
			spriteHandler.setFrame(1 + currentFrame);
		}
		else
		{
			spriteHandler.setFrame(0);
		}
	}

	public void Main()
	{
	}
}
