/*
 * Builds fixed enemy-layout tables, one method per table, each returning a new UnityScript array
 * filled by a long run of Push calls in play order. Every call carries three five-character
 * strings, the first passed directly and the other two wrapped in an object array, where a dash is
 * an empty slot and a letter names an enemy type. Each of the six tables holds exactly 64 rows and
 * opens with an all-dash row. The harder second-route tables keep the row order of the easier ones
 * and mostly fill in slots that were dashes. The methods share no state, so they can be called in
 * any order and any number of times.
 */
using System;
using UnityEngine;
using UnityScript;

public partial class Script_GameLogic : MonoBehaviour
{
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif7, with 72 of its letters turned into dashes.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif1 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" });
		setEnemies.Push("-R---", new object[]{ "-----", "-----" });
		
		setEnemies.Push("-----", new object[]{ "---s-", "-----" });
		setEnemies.Push("r----", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "---W-", "-----" });
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" });
		setEnemies.Push("-----", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		setEnemies.Push("---S-", new object[]{ "--S--", "-----" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "--r--", "-C---" });
		setEnemies.Push("r----", new object[]{ "----r", "---cr" });
		setEnemies.Push("----S", new object[]{ "-----", "---S-" });
		setEnemies.Push("-s---", new object[]{ "-----", "-----" });
		setEnemies.Push("----W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("---s-", new object[]{ "---w-", "----r" });
		setEnemies.Push("-----", new object[]{ "-----", "--L--" });
		
		setEnemies.Push("-R---", new object[]{ "---S-", "-----" });
		setEnemies.Push("---C-", new object[]{ "-C---", "-----" });
		setEnemies.Push("-----", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("-----", new object[]{ "g----", "-----" });
		
		setEnemies.Push("r----", new object[]{ "-----", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "-----" });
		
		setEnemies.Push("-s---", new object[]{ "-s--L", "g----" });
		setEnemies.Push("---s-", new object[]{ "s----", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("----s", new object[]{ "---s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "-----", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r----", new object[]{ "-----", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("-----", new object[]{ "l----", "r-r--" });
		setEnemies.Push("-rc--", new object[]{ "-----", "--C--" });
		setEnemies.Push("---r-", new object[]{ "----r", "---r-" });
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C---", new object[]{ "---r-", "-----" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("---r-", new object[]{ "--sc-", "-w---" });
		setEnemies.Push("----r", new object[]{ "-s--r", "r----" });
		
		setEnemies.Push("-----", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s----", new object[]{ "---S-", "-----" });
		
		setEnemies.Push("----s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "-----" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R----" });
		setEnemies.Push("---C-", new object[]{ "-g---", "-----" });
		setEnemies.Push("r-S--", new object[]{ "-----", "s-r--" });
		setEnemies.Push("---L-", new object[]{ "l----", "---L-" });
		setEnemies.Push("----r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("-----", new object[]{ "--c--", "--s--" });
		setEnemies.Push("-----", new object[]{ "----s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "---r-", "---L-" });
		setEnemies.Push("-r---", new object[]{ "--c--", "-----" });
		setEnemies.Push("-----", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("-----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif7, with 60 of its letters turned into dashes.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif2 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" });
		setEnemies.Push("-R---", new object[]{ "-----", "-----" });
		
		setEnemies.Push("-----", new object[]{ "---s-", "-----" });
		setEnemies.Push("r----", new object[]{ "-----", "-----" });
		setEnemies.Push("--s--", new object[]{ "---W-", "-----" });
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" });
		setEnemies.Push("-----", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-----", "-----" });
		setEnemies.Push("---r-", new object[]{ "-----", "-----" });
		
		setEnemies.Push("---S-", new object[]{ "--S--", "-----" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "--r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "----r", "---cr" });
		setEnemies.Push("----S", new object[]{ "-----", "---S-" });
		setEnemies.Push("-s---", new object[]{ "-----", "-----" });
		setEnemies.Push("----W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "---w-", "----r" });
		setEnemies.Push("-----", new object[]{ "-----", "--L--" });
		
		setEnemies.Push("-R---", new object[]{ "---S-", "-----" });
		setEnemies.Push("---C-", new object[]{ "-C---", "-----" });
		setEnemies.Push("-----", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("-----", new object[]{ "g----", "-----" });
		
		setEnemies.Push("r----", new object[]{ "---s-", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "-----" });
		
		setEnemies.Push("-s---", new object[]{ "-s--L", "g----" });
		setEnemies.Push("---s-", new object[]{ "s----", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("----s", new object[]{ "-r-s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "-----", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r----", new object[]{ "-----", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l----", "r-r--" });
		setEnemies.Push("-rc--", new object[]{ "-----", "--C--" });
		setEnemies.Push("---r-", new object[]{ "----r", "---r-" });
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C---", new object[]{ "---r-", "-C---" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("---r-", new object[]{ "--sc-", "-w---" });
		setEnemies.Push("----r", new object[]{ "-s--r", "r----" });
		
		setEnemies.Push("-----", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s----", new object[]{ "---S-", "r----" });
		
		setEnemies.Push("----s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "-----" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-g---", "-----" });
		setEnemies.Push("r-S--", new object[]{ "-----", "s-r--" });
		setEnemies.Push("---L-", new object[]{ "l----", "---L-" });
		setEnemies.Push("----r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C--", new object[]{ "--c--", "--s--" });
		setEnemies.Push("-----", new object[]{ "----s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "---r-", "---L-" });
		setEnemies.Push("-r---", new object[]{ "--c--", "-----" });
		setEnemies.Push("-----", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif7, with 48 of its letters turned into dashes.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif3 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" });
		setEnemies.Push("-R---", new object[]{ "-----", "-----" });
		
		setEnemies.Push("-----", new object[]{ "---s-", "-----" });
		setEnemies.Push("r----", new object[]{ "-----", "-----" });
		setEnemies.Push("--s--", new object[]{ "---W-", "-s---" });
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" });
		setEnemies.Push("-----", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r---", "-----" });
		setEnemies.Push("---r-", new object[]{ "-----", "-----" });
		
		setEnemies.Push("---S-", new object[]{ "--S--", "-----" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "--r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "----r", "---cr" });
		setEnemies.Push("----S", new object[]{ "---S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "-----", "-----" });
		setEnemies.Push("----W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "---w-", "----r" });
		setEnemies.Push("-----", new object[]{ "--l--", "--L--" });
		
		setEnemies.Push("-R---", new object[]{ "---S-", "-----" });
		setEnemies.Push("---C-", new object[]{ "-C---", "-----" });
		setEnemies.Push("-----", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("-----", new object[]{ "g----", "-----" });
		
		setEnemies.Push("r----", new object[]{ "---s-", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "-----" });
		
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s----", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("----s", new object[]{ "-r-s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "-----", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r----", new object[]{ "-----", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l----", "r-r--" });
		setEnemies.Push("-rc--", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "----r", "---r-" });
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C---" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("---r-", new object[]{ "--sc-", "-w---" });
		setEnemies.Push("----r", new object[]{ "-s--r", "r----" });
		
		setEnemies.Push("--s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s----", new object[]{ "---S-", "r----" });
		
		setEnemies.Push("----s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "-----" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-g---", "-----" });
		setEnemies.Push("r-S--", new object[]{ "----r", "s-r--" });
		setEnemies.Push("---L-", new object[]{ "l----", "---L-" });
		setEnemies.Push("----r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("-----", new object[]{ "----s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "---r-", "---L-" });
		setEnemies.Push("-r---", new object[]{ "--c--", "-----" });
		setEnemies.Push("-----", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "-----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif7, with 36 of its letters turned into dashes.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif4 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" });
		setEnemies.Push("-R---", new object[]{ "-----", "-----" });
		
		setEnemies.Push("-----", new object[]{ "---s-", "-----" });
		setEnemies.Push("r----", new object[]{ "---r-", "-----" });
		setEnemies.Push("--s--", new object[]{ "---W-", "-s---" });
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" });
		setEnemies.Push("-----", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r---", "-----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("---S-", new object[]{ "--S--", "-----" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "--r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "---cr" });
		setEnemies.Push("----S", new object[]{ "---S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "-----", "-----" });
		setEnemies.Push("----W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "---w-", "----r" });
		setEnemies.Push("-----", new object[]{ "--l--", "--L--" });
		
		setEnemies.Push("-R---", new object[]{ "---S-", "-w---" });
		setEnemies.Push("---C-", new object[]{ "-C---", "-----" });
		setEnemies.Push("-----", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("-----", new object[]{ "g----", "-----" });
		
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "-----" });
		
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s----", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("--c-s", new object[]{ "-r-s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "-----", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r----", new object[]{ "-----", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l----", "r-r--" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "----r", "---r-" });
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C---" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("---r-", new object[]{ "--sc-", "-w-C-" });
		setEnemies.Push("----r", new object[]{ "-s--r", "r----" });
		
		setEnemies.Push("--s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s----", new object[]{ "---S-", "r-s--" });
		
		setEnemies.Push("----s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "-----" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-g---", "----r" });
		setEnemies.Push("r-S--", new object[]{ "----r", "s-r--" });
		setEnemies.Push("---L-", new object[]{ "l----", "---L-" });
		setEnemies.Push("----r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "----s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "---r-", "---L-" });
		setEnemies.Push("-r---", new object[]{ "--c--", "--r--" });
		setEnemies.Push("-----", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "-----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif7, with 24 of its letters turned into dashes.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif5 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" });
		setEnemies.Push("-R---", new object[]{ "-----", "-----" });
		
		setEnemies.Push("-----", new object[]{ "---s-", "-----" });
		setEnemies.Push("r----", new object[]{ "---r-", "-----" });
		setEnemies.Push("--s--", new object[]{ "---W-", "-s---" });
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" });
		setEnemies.Push("---s-", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r---", "-----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("---S-", new object[]{ "--S--", "---s-" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "--r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "s--cr" });
		setEnemies.Push("----S", new object[]{ "---S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "-----", "-----" });
		setEnemies.Push("----W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "---w-", "----r" });
		setEnemies.Push("-----", new object[]{ "--l--", "--L--" });
		
		setEnemies.Push("-R---", new object[]{ "---S-", "-w---" });
		setEnemies.Push("---C-", new object[]{ "-C---", "----r" });
		setEnemies.Push("-----", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("-----", new object[]{ "g----", "-----" });
		
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "--S--" });
		
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s----", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("--c-s", new object[]{ "-r-s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "r----", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r--s-", new object[]{ "-----", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l----", "r-r--" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "----r", "---r-" });
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C---" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("w--r-", new object[]{ "--sc-", "-w-C-" });
		setEnemies.Push("-l--r", new object[]{ "-s--r", "r----" });
		
		setEnemies.Push("--s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s----", new object[]{ "---S-", "r-s--" });
		
		setEnemies.Push("----s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "-----" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-g---", "----r" });
		setEnemies.Push("r-S--", new object[]{ "----r", "s-r--" });
		setEnemies.Push("--rL-", new object[]{ "l----", "---L-" });
		setEnemies.Push("-R--r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "----s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "---r-", "---L-" });
		setEnemies.Push("-r---", new object[]{ "--c--", "--r--" });
		setEnemies.Push("--s--", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "-----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif7, with 12 of its letters turned into dashes.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif6 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" });
		setEnemies.Push("-R---", new object[]{ "-----", "-----" });
		
		setEnemies.Push("-----", new object[]{ "---s-", "----r" });
		setEnemies.Push("r----", new object[]{ "---r-", "-----" });
		setEnemies.Push("--s--", new object[]{ "---W-", "-s---" });
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" });
		setEnemies.Push("---s-", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r---", "-----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "---r-" });
		
		setEnemies.Push("---S-", new object[]{ "--S--", "---s-" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "r-r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "s--cr" });
		setEnemies.Push("----S", new object[]{ "---S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "-----", "-----" });
		setEnemies.Push("----W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "---w-", "----r" });
		setEnemies.Push("-----", new object[]{ "--l--", "--L--" });
		
		setEnemies.Push("-R---", new object[]{ "---S-", "-w---" });
		setEnemies.Push("---C-", new object[]{ "-C---", "l---r" });
		setEnemies.Push("-r---", new object[]{ "---r-", "-----" });
		
		setEnemies.Push("-----", new object[]{ "g----", "-----" });
		
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "--S--" });
		
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s----", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("l-c-s", new object[]{ "-r-s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "r----", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r--s-", new object[]{ "-----", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l-r--", "r-r--" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "-s--r", "---r-" });
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C---" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("w--r-", new object[]{ "--sc-", "-w-C-" });
		setEnemies.Push("-l--r", new object[]{ "-s--r", "r----" });
		
		setEnemies.Push("--s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s----", new object[]{ "---S-", "r-s--" });
		
		setEnemies.Push("-s--s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "---G-" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-g---", "----r" });
		setEnemies.Push("r-S--", new object[]{ "----r", "s-r--" });
		setEnemies.Push("--rL-", new object[]{ "l----", "---L-" });
		setEnemies.Push("-R--r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "-s--s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "---r-", "---L-" });
		setEnemies.Push("-r---", new object[]{ "--c--", "--r--" });
		setEnemies.Push("--s--", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "r----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Returns the easiest table in this group: 64 rows, counted from the groups below as 3 + 9 + 9
	/// + 3 + 1 + 1 + 1 + 15 + 2 + 2 + 1 + 7 + 1 + 9. Row N here lines up with row N in the level
	/// eight to eleven tables, because those tables change slots without adding or removing rows;
	/// inserting a row here would shift that alignment for anyone comparing them.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif7 ()
	{
		// A fresh array is built on every call, so a caller that consumes or edits the result
		// leaves later calls unaffected.
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		// Row one is all dashes, and the next two rows hold only a single capital R each. All five
		// second-route tables share this three-row opening.
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" }); 
		setEnemies.Push("-R---", new object[]{ "-----", "-----" }); 
		
		// Each row is three five-character strings, and every string in this file keeps that
		// length. A string of another length would not line up column by column with its
		// neighbours. For example, this row places an s in column four of the second string and an
		// r in column five of the third.
		setEnemies.Push("-----", new object[]{ "---s-", "----r" });
		setEnemies.Push("r----", new object[]{ "---r-", "-W---" }); 
		setEnemies.Push("--s--", new object[]{ "---W-", "-s---" }); 
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" }); 
		setEnemies.Push("---s-", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r---", "-----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "---r-" });
		
		// The rows here grow denser. The row two below holds 1 + 2 + 2 = 5 letters, against at
		// most two letters per row in the opening group.
		setEnemies.Push("---S-", new object[]{ "--S--", "-r-s-" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "r-r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "s--cr" }); 
		setEnemies.Push("----S", new object[]{ "---S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "--s--", "-----" });
		setEnemies.Push("----W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "---w-", "----r" });
		// The same capital letter sits in the middle column of the first and third strings, with
		// its lowercase form in the second.
		setEnemies.Push("--L--", new object[]{ "--l--", "--L--" });
		
		setEnemies.Push("-R---", new object[]{ "---S-", "-w---" });
		setEnemies.Push("---C-", new object[]{ "-C---", "l---r" });
		setEnemies.Push("-r---", new object[]{ "---r-", "-----" });
		
		// Each of the following single rows stands apart in its own group. The first g of the
		// table appears here, paired with an L in the last column of the third string.
		setEnemies.Push("-----", new object[]{ "g----", "----L" });
		
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "--S--" });
		
		// This is the longest unbroken group, 15 rows from here to the row with gr--- and ---L-.
		// Most of its rows carry four to six letters.
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s--c-", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("l-c-s", new object[]{ "-r-s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "r----", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r--s-", new object[]{ "-----", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l-r--", "r-r-S" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "-s--r", "---r-" });		
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C--r" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		// A lowercase w appears in both the first and the third string of this row.
		setEnemies.Push("w--r-", new object[]{ "--sc-", "-w-C-" });
		setEnemies.Push("-l--r", new object[]{ "-s--r", "r----" });
		
		setEnemies.Push("--s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s--C-", new object[]{ "---S-", "r-s--" });
		
		setEnemies.Push("-s--s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "---G-" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-gr--", "----r" });
		setEnemies.Push("r-S--", new object[]{ "----r", "s-r--" });
		setEnemies.Push("--rL-", new object[]{ "l----", "---L-" });
		setEnemies.Push("-R--r", new object[]{ "-r-s-", "-S--r" });
		
		// A lone row whose first string is empty, placed between two denser groups.
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "-s--s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "-l-r-", "---L-" });
		setEnemies.Push("-r--r", new object[]{ "--c--", "--r--" });
		setEnemies.Push("--s--", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "r----" });
		// The closing row is all dashes, like the opening row. The level eight table also ends
		// this way, while levels nine to eleven put enemies here instead.
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		// The caller receives all 64 rows in the order they were pushed.
		return setEnemies;
	}
	
	/// <summary>
	/// Same row order and row count as setEnemiesPath2Dif7. The changes mostly fill slots that are
	/// dashes there. Its three-row groups from the level seven table (rows 4–12, 13–21, 22–24 and
	/// the single rows 25 and 26) are merged here into one run of 23 rows, which keeps the total at
	/// 64.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif8 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" }); 
		setEnemies.Push("-R---", new object[]{ "-----", "-----" }); 
		
		setEnemies.Push("-----", new object[]{ "---s-", "----r" });
		setEnemies.Push("r----", new object[]{ "---r-", "-W---" }); 
		setEnemies.Push("--s--", new object[]{ "---W-", "-s---" }); 
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" }); 
		setEnemies.Push("---s-", new object[]{ "-----", "----r" });
		setEnemies.Push("--S--", new object[]{ "-----", "-----" });
		setEnemies.Push("-----", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r---", "-----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "---r-" });
		setEnemies.Push("---S-", new object[]{ "--S--", "-r-s-" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "r-r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "s--cr" }); 
		setEnemies.Push("----S", new object[]{ "---S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "--s--", "-----" });
		// Compared with the matching row of the level seven table, a c is added in column three of
		// the first string. The W in column five stays.
		setEnemies.Push("--c-W", new object[]{ "-s-r-", "--s--" });
		// The second string gains a c in column one, which was a dash in the level seven table.
		setEnemies.Push("-r-s-", new object[]{ "c--w-", "----r" });
		setEnemies.Push("--L--", new object[]{ "--l--", "--L--" });
		// This row gains an s in the first string and a c in the third. Its letter count rises
		// from 3 to 5.
		setEnemies.Push("-R-s-", new object[]{ "---S-", "-w-c-" });
		setEnemies.Push("---C-", new object[]{ "-C---", "l---r" });
		// Worked count: the matching level seven row is -r---, ---r-, ----- with 2 letters. Here
		// it is -r---, -s-r-, --s-- with 1 + 2 + 1 = 4 letters.
		setEnemies.Push("-r---", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-----", new object[]{ "g----", "----L" });
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		
		setEnemies.Push("---R-", new object[]{ "r----", "--S--" });
		
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s--c-", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("l-c-s", new object[]{ "-r-s-", "-r-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		// The second string gains an r in column three, going from r---- to r-r--.
		setEnemies.Push("s--S-", new object[]{ "r-r--", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		// The middle string here is --r--, where the level seven table has an empty string.
		setEnemies.Push("r--s-", new object[]{ "--r--", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l-r--", "r-r-S" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		// The third string is -r-r-, with one more r than the ---r- at the same row of the level
		// seven table.
		setEnemies.Push("---r-", new object[]{ "-s--r", "-r-r-" });		
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C--r" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("w--r-", new object[]{ "--sc-", "-w-C-" });
		// An r is added at the end of the third string, giving r---r.
		setEnemies.Push("-l--r", new object[]{ "-s--r", "r---r" });
		
		// An r is added in column one of the first string, giving r-s--.
		setEnemies.Push("r-s--", new object[]{ "-C---", "-r-s-" });
		// The second string gains an r in column one, going from ---S- to r--S-.
		setEnemies.Push("s--C-", new object[]{ "r--S-", "r-s--" });
		
		setEnemies.Push("-s--s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "---G-" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-gr--", "----r" });
		setEnemies.Push("r-S--", new object[]{ "----r", "s-r--" });
		setEnemies.Push("--rL-", new object[]{ "l----", "---L-" });
		setEnemies.Push("-R--r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "-s--s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "-l-r-", "---L-" });
		setEnemies.Push("-r--r", new object[]{ "--c--", "--r--" });
		setEnemies.Push("--s--", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "r----" });
		// The closing row stays all dashes in this table as well.
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif8. It again adds letters in slots that are dashes
	/// there. The three opening rows are unchanged, and the main run still spans 39 rows before the
	/// two-row groups.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif9 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" }); 
		setEnemies.Push("-R---", new object[]{ "-----", "-----" }); 
		
		setEnemies.Push("-----", new object[]{ "---s-", "----r" });
		setEnemies.Push("r----", new object[]{ "---r-", "-W---" }); 
		setEnemies.Push("--s--", new object[]{ "---W-", "-s---" }); 
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" }); 
		setEnemies.Push("---s-", new object[]{ "-----", "----r" });
		// Rows 9 to 11 each gain one r: here in the middle string, next in the first string, then
		// in the third string.
		setEnemies.Push("--S--", new object[]{ "----r", "-----" });
		setEnemies.Push("----r", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r---", "r----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "---r-" });
		setEnemies.Push("---S-", new object[]{ "--S--", "-r-s-" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "----r" });
		setEnemies.Push("--c--", new object[]{ "r-r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "s--cr" }); 
		setEnemies.Push("----S", new object[]{ "---S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "--s--", "-----" });
		setEnemies.Push("--c-W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "c--w-", "----r" });
		setEnemies.Push("--L--", new object[]{ "--l--", "--L--" });
		setEnemies.Push("-R-s-", new object[]{ "---S-", "-w-c-" });
		setEnemies.Push("---C-", new object[]{ "-C---", "l---r" });
		setEnemies.Push("-r---", new object[]{ "-s-r-", "--s--" });
		// This row was nearly empty in the level eight table, with only a g and an L. It now reads
		// --rc-, g---r, r---L, which is 2 + 2 + 2 = 6 letters.
		setEnemies.Push("--rc-", new object[]{ "g---r", "r---L" });
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		// A c is added in column four of the second string.
		setEnemies.Push("---R-", new object[]{ "r--c-", "--S--" });
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s--c-", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		// The third string gains a c in column one, giving cr-s-.
		setEnemies.Push("l-c-s", new object[]{ "-r-s-", "cr-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "r-r--", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r--s-", new object[]{ "--r--", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l-r--", "r-r-S" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "-s--r", "-r-r-" });		
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C--r" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("w--r-", new object[]{ "--sc-", "-w-C-" });
		setEnemies.Push("-l--r", new object[]{ "-s--r", "r---r" });
		
		setEnemies.Push("r-s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s--C-", new object[]{ "r--S-", "r-s--" });
		
		setEnemies.Push("-s--s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "---G-" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-gr--", "----r" });
		setEnemies.Push("r-S--", new object[]{ "----r", "s-r--" });
		setEnemies.Push("--rL-", new object[]{ "l----", "---L-" });
		setEnemies.Push("-R--r", new object[]{ "-r-s-", "-S--r" });
		
		setEnemies.Push("-----", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "-s--s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "-l-r-", "---L-" });
		setEnemies.Push("-r--r", new object[]{ "--c--", "--r--" });
		setEnemies.Push("--s--", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "r----" });
		// Unlike levels seven and eight, the closing row here is not empty. It carries one s in
		// each string, in columns three, four and two.
		setEnemies.Push("--s--", new object[]{ "---s-", "-s---" });
		
		// Returns the 64 rows to the caller.
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif9. This table adds letters mainly in the first third
	/// of the rows and near the end; the middle rows are identical to level nine.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif10 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" }); 
		setEnemies.Push("-R---", new object[]{ "-----", "-----" }); 
		
		// The fourth row now opens with ---r- instead of an empty first string. This is the first
		// position after the three-row opening that holds an enemy in all three strings.
		setEnemies.Push("---r-", new object[]{ "---s-", "----r" });
		setEnemies.Push("r----", new object[]{ "---r-", "-W---" }); 
		// The third string gains an r in column four, giving -s-r-.
		setEnemies.Push("--s--", new object[]{ "---W-", "-s-r-" }); 
		setEnemies.Push("-----", new object[]{ "--r--", "-r---" }); 
		setEnemies.Push("---s-", new object[]{ "r----", "----r" });
		setEnemies.Push("--S--", new object[]{ "----r", "-----" });
		setEnemies.Push("----r", new object[]{ "-S---", "--S--" });
		// The second string goes from -r--- to -r-r-.
		setEnemies.Push("-r---", new object[]{ "-r-r-", "r----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "---r-" });
		setEnemies.Push("r--S-", new object[]{ "--S--", "-r-s-" });
		// The third string gains an r in column one, giving r---r.
		setEnemies.Push("-r--r", new object[]{ "-r---", "r---r" });
		setEnemies.Push("--c--", new object[]{ "r-r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "s--cr" }); 
		// A c is added in column three of the first string and in column one of the second. This
		// row goes from 2 to 4 letters.
		setEnemies.Push("--c-S", new object[]{ "c--S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "--s--", "-c---" });
		setEnemies.Push("--c-W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "c--w-", "----r" });
		setEnemies.Push("--L--", new object[]{ "--l--", "--L--" });
		setEnemies.Push("-R-s-", new object[]{ "---S-", "-w-c-" });
		setEnemies.Push("---C-", new object[]{ "-C---", "l---r" });
		setEnemies.Push("-r---", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("--rc-", new object[]{ "g---r", "r---L" });
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		setEnemies.Push("---R-", new object[]{ "r--c-", "--S--" });
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s--c-", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("l-c-s", new object[]{ "-r-s-", "cr-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "r-r--", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r--s-", new object[]{ "--r--", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l-r--", "r-r-S" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "-s--r", "-r-r-" });		
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		setEnemies.Push("-C-R-", new object[]{ "---r-", "-C--r" });
		setEnemies.Push("--R--", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("w--r-", new object[]{ "--sc-", "-w-C-" });
		setEnemies.Push("-l--r", new object[]{ "-s--r", "r---r" });
		
		setEnemies.Push("r-s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s--C-", new object[]{ "r--S-", "r-s--" });
		
		setEnemies.Push("-s--s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "---G-" });
		setEnemies.Push("gc---", new object[]{ "---r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-gr--", "----r" });
		// An s is added in column three of the second string, giving --s-r.
		setEnemies.Push("r-S--", new object[]{ "--s-r", "s-r--" });
		// The third string gains an s in column two, giving -s-L-.
		setEnemies.Push("--rL-", new object[]{ "l----", "-s-L-" });
		setEnemies.Push("-R--r", new object[]{ "-r-s-", "-S--r" });
		
		// The lone row between the two late groups now carries an s in its first string as well.
		setEnemies.Push("-s---", new object[]{ "----w", "r---s" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "-s--s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "-l-r-", "---L-" });
		setEnemies.Push("-r--r", new object[]{ "--c--", "--r--" });
		setEnemies.Push("--s--", new object[]{ "---r-", "-r---" });
		setEnemies.Push("----L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "r----" });
		// The closing row keeps the same three s letters as level nine.
		setEnemies.Push("--s--", new object[]{ "---s-", "-s---" });
		
		return setEnemies;
	}
	
	/// <summary>
	/// Same 64-row order as setEnemiesPath2Dif10, with letters added in scattered rows. Not every
	/// change is a pure addition. In the -l-s- row further down, an r in column five becomes an s
	/// in column four.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath2Dif11 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
	
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----R", new object[]{ "-----", "-----" }); 
		// The third row gains an r in the middle of its third string. It is the only second-route
		// table whose opening rows hold more than one letter each.
		setEnemies.Push("-R---", new object[]{ "-----", "--r--" }); 
		
		setEnemies.Push("---r-", new object[]{ "---s-", "----r" });
		setEnemies.Push("r----", new object[]{ "---r-", "-W---" }); 
		setEnemies.Push("--s--", new object[]{ "---W-", "-s-r-" }); 
		// The fifth empty-string position from level ten gets an r, giving -r---.
		setEnemies.Push("-r---", new object[]{ "--r--", "-r---" }); 
		// The second string goes from r---- to r--r-.
		setEnemies.Push("---s-", new object[]{ "r--r-", "----r" });
		setEnemies.Push("--S--", new object[]{ "----r", "-----" });
		setEnemies.Push("----r", new object[]{ "-S---", "--S--" });
		setEnemies.Push("-r---", new object[]{ "-r-r-", "r----" });
		setEnemies.Push("---r-", new object[]{ "---r-", "---r-" });
		setEnemies.Push("r--S-", new object[]{ "--S--", "-r-s-" });
		setEnemies.Push("-r--r", new object[]{ "-r---", "r---r" });
		setEnemies.Push("--c--", new object[]{ "r-r--", "-C---" });
		setEnemies.Push("r-r--", new object[]{ "---cr", "s--cr" }); 
		setEnemies.Push("--c-S", new object[]{ "c--S-", "---S-" });
		setEnemies.Push("-s---", new object[]{ "--s--", "-c---" });
		setEnemies.Push("--c-W", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("-r-s-", new object[]{ "c--w-", "----r" });
		setEnemies.Push("--L--", new object[]{ "--l--", "--L--" });
		setEnemies.Push("-R-s-", new object[]{ "---S-", "-w-c-" });
		setEnemies.Push("---C-", new object[]{ "-C---", "l---r" });
		setEnemies.Push("-r---", new object[]{ "-s-r-", "--s--" });
		setEnemies.Push("--rc-", new object[]{ "g---r", "r---L" });
		setEnemies.Push("r---G", new object[]{ "---s-", "-r-s-" });
		setEnemies.Push("---R-", new object[]{ "r--c-", "--S--" });
		setEnemies.Push("-s---", new object[]{ "-s--L", "g--r-" });
		setEnemies.Push("-C-s-", new object[]{ "s--c-", "--C--" });
		setEnemies.Push("--r--", new object[]{ "--r--", "---sc" });
		setEnemies.Push("l-c-s", new object[]{ "-r-s-", "cr-s-" });
		setEnemies.Push("-s-r-", new object[]{ "---r-", "s--s-" });
		setEnemies.Push("s--S-", new object[]{ "r-r--", "-r--r" });
		setEnemies.Push("--r--", new object[]{ "-C-r-", "--r--" });
		setEnemies.Push("r--s-", new object[]{ "--r--", "-c-s-" });
		setEnemies.Push("Cr--r", new object[]{ "---r-", "-l---" });
		setEnemies.Push("---s-", new object[]{ "l-r--", "r-r-S" });
		setEnemies.Push("-rc-L", new object[]{ "---S-", "--C--" });
		setEnemies.Push("---r-", new object[]{ "-s--r", "-r-r-" });		
		setEnemies.Push("r---s", new object[]{ "--rc-", "---r-" });
		// The second string gains an s in column two, giving -s-r-.
		setEnemies.Push("-C-R-", new object[]{ "-s-r-", "-C--r" });
		// The first string gains an r in its last column, giving --R-r.
		setEnemies.Push("--R-r", new object[]{ "gr---", "---L-" });
		
		setEnemies.Push("w--r-", new object[]{ "--sc-", "-w-C-" });
		// In the first string, the r in column five of the level ten row is replaced by an s in
		// column four. The third string gains an s in column three.
		setEnemies.Push("-l-s-", new object[]{ "-s--r", "r-s-r" });
		
		setEnemies.Push("r-s--", new object[]{ "-C---", "-r-s-" });
		setEnemies.Push("s--C-", new object[]{ "r--S-", "r-s--" });
		
		setEnemies.Push("-s--s", new object[]{ "--r--", "---Cr" });
		
		setEnemies.Push("rc--r", new object[]{ "--L--", "rc---" });
		setEnemies.Push("---r-", new object[]{ "-r-S-", "---G-" });
		// A c is added in column five of the first string and in column two of the second. The row
		// goes from 5 to 7 letters.
		setEnemies.Push("gc--c", new object[]{ "-c-r-", "R-c--" });
		setEnemies.Push("---C-", new object[]{ "-gr--", "----r" });
		setEnemies.Push("r-S--", new object[]{ "--s-r", "s-r--" });
		setEnemies.Push("--rL-", new object[]{ "l----", "-s-L-" });
		setEnemies.Push("-R--r", new object[]{ "-r-s-", "-S--r" });
		
		// The third string becomes r--cs, with a c added in column four.
		setEnemies.Push("-s---", new object[]{ "----w", "r--cs" });
		
		setEnemies.Push("--C-s", new object[]{ "--c--", "--s--" });
		setEnemies.Push("---c-", new object[]{ "-s--s", "-c---" });
		setEnemies.Push("-s---", new object[]{ "-l-r-", "---L-" });
		// The second string gains an r in column one, giving r-c--.
		setEnemies.Push("-r--r", new object[]{ "r-c--", "--r--" });
		setEnemies.Push("--s--", new object[]{ "---r-", "-r--r" });
		// The first string gains an r in column two alongside the L in column five.
		setEnemies.Push("-r--L", new object[]{ "-s---", "---s-" });
		setEnemies.Push("r----", new object[]{ "---r-", "---r-" });
		setEnemies.Push("--r--", new object[]{ "-r---", "r----" });
		setEnemies.Push("--s--", new object[]{ "---s-", "-s---" });
		
		// Returns the 64 rows to the caller.
		return setEnemies;
	}

	/// <summary>
	/// A separate table with a different sequence: its rows do not line up with the second-route
	/// tables. It still totals 64 rows, as 3 opening rows plus 61 more. Lowercase a and capital A
	/// appear only in this table, in a dense middle stretch.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath3Dif1 ()
	{
		UnityScript.Lang.Array setEnemies = new UnityScript.Lang.Array();
		
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		// The opening differs from the second route. Both capital R letters fall in row two, one
		// in the first string and one in the second, and row three is empty.
		setEnemies.Push("----R", new object[]{ "-R---", "-----" });
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		
		// A capital R in the third string comes early here, on the fourth row.
		setEnemies.Push("r----", new object[]{ "-----", "----R" });
		setEnemies.Push("-----", new object[]{ "-----", "-s---" });
		setEnemies.Push("--w--", new object[]{ "-w---", "----W" });
		setEnemies.Push("-----", new object[]{ "--r--", "-----" });
		setEnemies.Push("---s-", new object[]{ "-----", "-----" });
		setEnemies.Push("--S--", new object[]{ "----r", "-r---" });
		setEnemies.Push("r----", new object[]{ "-r---", "----r" });
		setEnemies.Push("-r--r", new object[]{ "-----", "-s---" });
		setEnemies.Push("-----", new object[]{ "--C--", "-----" });
		setEnemies.Push("---S-", new object[]{ "-----", "s---C" });
		setEnemies.Push("-r---", new object[]{ "r----", "--R--" });
		setEnemies.Push("--C--", new object[]{ "---s-", "---r-" });
		setEnemies.Push("r--s-", new object[]{ "-r---", "s----" });
		setEnemies.Push("----r", new object[]{ "r----", "---C-" });
		setEnemies.Push("---S-", new object[]{ "--s--", "-s---" });
		// Three capital C letters appear in one row, each at an edge column of its string,
		// together with a W.
		setEnemies.Push("-C--W", new object[]{ "----C", "C----" });
		setEnemies.Push("r----", new object[]{ "-r---", "-----" });
		// An empty row that gives a gap before the next group.
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("R----", new object[]{ "--R--", "--r--" });
		setEnemies.Push("--r--", new object[]{ "r----", "----r" });
		setEnemies.Push("-r---", new object[]{ "-----", "--S--" });
		setEnemies.Push("-----", new object[]{ "-----", "--s--" });
		setEnemies.Push("r----", new object[]{ "----r", "---r-" });
		setEnemies.Push("-s-R-", new object[]{ "-s-R-", "r--W-" });
		// Another empty row. It comes just before the first a appears.
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		// From here to the row with ---A-, -A--- and ---A-, most letters are a or A. Several rows
		// reach six or more letters, such as --Aaa, -aaA- and -aA-A with 3 + 3 + 3 = 9.
		setEnemies.Push("a----", new object[]{ "a----", "--S--" });
		setEnemies.Push("---s-", new object[]{ "-s---", "s----" });
		setEnemies.Push("r--a-", new object[]{ "---ar", "---ar" });
		setEnemies.Push("--a--", new object[]{ "-a---", "-a---" });
		setEnemies.Push("a--a-", new object[]{ "--aa-", "--aa-" });
		setEnemies.Push("--A--", new object[]{ "-A---", "-A---" });
		setEnemies.Push("a--r-", new object[]{ "--A--", "r-A--" });
		setEnemies.Push("a-A--", new object[]{ "a---a", "-a--A" });
		setEnemies.Push("---a-", new object[]{ "-A---", "A----" });
		setEnemies.Push("-aa--", new object[]{ "----a", "--a-A" });
		// This row holds 2 + 3 + 2 = 7 letters, all of them a or A.
		setEnemies.Push("---aA", new object[]{ "a-aa-", "a--a-" });
		setEnemies.Push("-A--a", new object[]{ "-aA--", "-a--A" });
		setEnemies.Push("-A--a", new object[]{ "aA---", "aa---" });
		setEnemies.Push("--Aaa", new object[]{ "-aaA-", "-aA-A" });
		setEnemies.Push("a--aA", new object[]{ "-a-a-", "a--a-" });
		setEnemies.Push("---a-", new object[]{ "--a--", "-A---" });
		setEnemies.Push("--A--", new object[]{ "A----", "---Aa" });
		setEnemies.Push("a--a-", new object[]{ "--a-a", "a-a--" });
		setEnemies.Push("----A", new object[]{ "-A---", "--A--" });
		setEnemies.Push("a----", new object[]{ "---a-", "---a-" });
		setEnemies.Push("---r-", new object[]{ "-r---", "--r--" });
		setEnemies.Push("a----", new object[]{ "----a", "a----" });
		setEnemies.Push("---A-", new object[]{ "-A---", "---A-" });
		// After the a section, the rows go back to r, s and R, with lower density.
		setEnemies.Push("r-S--", new object[]{ "r-S--", "-s--r" });
		setEnemies.Push("-----", new object[]{ "----s", "--s--" });
		setEnemies.Push("-R---", new object[]{ "-R---", "R----" });
		setEnemies.Push("-----", new object[]{ "---r-", "--rr-" });
		setEnemies.Push("-r--s", new object[]{ "s----", "s----" });
		setEnemies.Push("--r--", new object[]{ "--r--", "-r---" });
		// The first g and G letters of this table appear here, at the left of the first string and
		// toward the right of the other two.
		setEnemies.Push("g----", new object[]{ "----G", "---G-" });
		setEnemies.Push("-r---", new object[]{ "-----", "--r--" });
		// An empty row separates the last groups.
		setEnemies.Push("-----", new object[]{ "-----", "-----" });
		setEnemies.Push("----G", new object[]{ "-g---", "----G" });
		setEnemies.Push("r----", new object[]{ "r----", "-r---" });
		setEnemies.Push("-----", new object[]{ "----G", "-----" });
		// Unlike most second-route tables, the closing row is not empty. It holds a single g in
		// column one of the third string.
		setEnemies.Push("-----", new object[]{ "-----", "g----" });
		
		// Returns all 64 rows in push order.
		return setEnemies;
	}
}
