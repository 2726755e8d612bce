/*
 * Holds game-wide values such as level path, character, water amounts, level, difficulty and map
 * in one component that survives scene loads, so later scenes can read them.
 */
using System;
using UnityEngine;

[Serializable]
public class @Script_PersistentFacts : MonoBehaviour {
	public int levelPath;
	public int selectedCharacter;
	public float letztesWasser;
	public float gesammtWasser;
	public float maxWater;
	public int WaterBucketLevel;
	public int selectedChara;
	public float currentWater;
	public int currentLevel;
	public int difficulty;
	public int selectedMap;
	public @Script_PersistentFacts() {
	}

	public virtual void Awake() {
		GameObject.DontDestroyOnLoad(this);
	}

	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
