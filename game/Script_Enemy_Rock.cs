/*
 * Gives each rock one of four looks at start by moving its texture to a random quarter: a
 * Random.value * 10 of 6.0 falls in (5, 7.5] and picks offset 0.5.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Enemy_Rock : MonoBehaviour
{
	private float randomizer;

	public void Start()
	{
		randomizer = UnityEngine.Random.value * 10f;
		if (!(randomizer > 2.5f))
		{
			renderer.material.mainTextureOffset = new Vector2(0f, 0f);
		}
		if (!(randomizer <= 2.5f) && !(randomizer > 5f))
		{
			renderer.material.mainTextureOffset = new Vector2(0.25f, 0f);
		}
		if (!(randomizer <= 5f) && !(randomizer > 7.5f))
		{
			renderer.material.mainTextureOffset = new Vector2(0.5f, 0f);
		}
		if (!(randomizer <= 7.5f))
		{
			renderer.material.mainTextureOffset = new Vector2(0.75f, 0f);
		}
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
