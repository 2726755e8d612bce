/*
 * Unity component that only holds two public integer quest-item counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Quests_and_Counter : MonoBehaviour
{
	public int questItem1;

	public int questItem2;
}
