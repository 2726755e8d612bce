/*
 * Builds four fixed tables of five-character strings and holds three scene-level handlers. Each
 * table method creates a new UnityScript Array and pushes 64 rows in a set order. Every row is an
 * object[3] of strings drawn from '-' and letters, and the push order is the row order a caller
 * sees. The four tables share one shape and nearly one content: where a later table differs from
 * the one before it, it has letters in cells the earlier one left as '-'. End_of_Line switches
 * scene, End_of_Water only raises the endFade flag, and AdjustSpeed passes a speed to the path
 * script and, in scenes 4 and 5, to named animation objects.
 */
using System;
using UnityEngine;

public partial class Script_GameLogic : MonoBehaviour
{
	/// <summary>
	/// Returns a new Array and new row arrays on every call, so changing one result does not alter
	/// the next. Each Push appends, so line order fixes the indices: the first row is index 0 and
	/// the last is index 63.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath3Dif8()
	{
		// The Array grows on each Push, so no length is set up front. Its elements are typed
		// object, so a reader must cast each row back to object[] and each cell to string.
		UnityScript.Lang.Array array = new UnityScript.Lang.Array();
		// Row 0 is all '-' in all three strings, and so is row 2 in this table. Rows 0 to 2
		// therefore hold only two letters in total, both in row 1.
		array.Push(new object[3] { "-----", "-----", "-----" });
		// Every string here is exactly five characters long. A cell is therefore found by row,
		// string index 0 to 2 and character index 0 to 4. In this row, string 0 has 'R' at index 4
		// and string 1 has 'R' at index 1.
		array.Push(new object[3] { "----R", "-R---", "-----" });
		array.Push(new object[3] { "-----", "-----", "-----" });
		array.Push(new object[3] { "r----", "---s-", "----R" });
		array.Push(new object[3] { "---s-", "-----", "-s---" });
		array.Push(new object[3] { "--w--", "-w---", "----W" });
		array.Push(new object[3] { "-----", "--r--", "s----" });
		array.Push(new object[3] { "s--s-", "--s--", "--s--" });
		array.Push(new object[3] { "--S--", "----r", "-r---" });
		array.Push(new object[3] { "r--s-", "-r---", "--s-r" });
		array.Push(new object[3] { "-r--r", "---s-", "-s---" });
		array.Push(new object[3] { "r----", "--C--", "--r--" });
		array.Push(new object[3] { "---S-", "---r-", "s---C" });
		array.Push(new object[3] { "-r--c", "r----", "--R--" });
		array.Push(new object[3] { "--C--", "-c-s-", "---r-" });
		array.Push(new object[3] { "r--s-", "-r---", "s-c--" });
		array.Push(new object[3] { "----r", "r----", "---C-" });
		array.Push(new object[3] { "---S-", "--s--", "-s---" });
		array.Push(new object[3] { "-C--W", "----C", "C--r-" });
		array.Push(new object[3] { "r----", "-r-r-", "----c" });
		array.Push(new object[3] { "-r-s-", "-c---", "--s--" });
		array.Push(new object[3] { "R--r-", "--R--", "--r--" });
		array.Push(new object[3] { "--r-c", "r--s-", "r---r" });
		array.Push(new object[3] { "-r---", "-r---", "--S--" });
		array.Push(new object[3] { "---c-", "-s---", "--s--" });
		array.Push(new object[3] { "r--s-", "----r", "-s-r-" });
		array.Push(new object[3] { "-s-R-", "-s-R-", "r--Wc" });
		// Row 27 is where 'A' first appears; from here the rows lean on 'a' and 'A', whereas
		// earlier rows use 'r', 's', 'c', 'w' and their capitals.
		array.Push(new object[3] { "--r--", "-Ac--", "-r---" });
		array.Push(new object[3] { "a---c", "a---r", "--S--" });
		array.Push(new object[3] { "-A-s-", "-s-c-", "sc--A" });
		array.Push(new object[3] { "r--a-", "---ar", "---ar" });
		array.Push(new object[3] { "--a--", "-a---", "-a---" });
		array.Push(new object[3] { "a--a-", "--aa-", "--aa-" });
		array.Push(new object[3] { "-aA--", "-A--a", "-A--a" });
		array.Push(new object[3] { "a--r-", "--A--", "r-A--" });
		array.Push(new object[3] { "a-A--", "a---a", "-a--A" });
		array.Push(new object[3] { "-a-a-", "-Aa--", "A--a-" });
		array.Push(new object[3] { "-aa--", "----a", "--a-A" });
		array.Push(new object[3] { "---aA", "a-aa-", "a--a-" });
		array.Push(new object[3] { "-A--a", "-aA--", "-a--A" });
		array.Push(new object[3] { "-A--a", "aA---", "aa---" });
		// One string can mix upper and lower case: string 0 "--Aaa" has 'A' at index 2 and 'a' at
		// indices 3 and 4.
		array.Push(new object[3] { "--Aaa", "-aaA-", "-aA-A" });
		array.Push(new object[3] { "a--aA", "-a-a-", "a--a-" });
		array.Push(new object[3] { "---a-", "--a--", "-A---" });
		array.Push(new object[3] { "--A--", "A--a-", "a--Aa" });
		array.Push(new object[3] { "a--a-", "--a-a", "a-a--" });
		array.Push(new object[3] { "----A", "-A---", "--A--" });
		array.Push(new object[3] { "a-a--", "---a-", "---a-" });
		array.Push(new object[3] { "-r-r-", "-r-r-", "-ar-r" });
		array.Push(new object[3] { "a---a", "--a-a", "a---a" });
		array.Push(new object[3] { "-a-A-", "-A---", "-c-A-" });
		array.Push(new object[3] { "r-S-c", "r-S-a", "-s--r" });
		array.Push(new object[3] { "c--r-", "-s--s", "A-s--" });
		array.Push(new object[3] { "-R-A-", "-RcA-", "R---r" });
		array.Push(new object[3] { "-s---", "---rc", "-crr-" });
		array.Push(new object[3] { "-r--s", "s-r--", "s--s-" });
		array.Push(new object[3] { "--r-c", "c-r--", "-r--c" });
		// 'g' and 'G' appear only from row 57 onward, in rows 57, 60, 62 and 63.
		array.Push(new object[3] { "g----", "----G", "---G-" });
		array.Push(new object[3] { "-r-s-", "-s---", "--r--" });
		array.Push(new object[3] { "-----", "--s--", "-r---" });
		array.Push(new object[3] { "--s-G", "-g---", "-s--G" });
		array.Push(new object[3] { "r----", "r-r--", "-r-s-" });
		array.Push(new object[3] { "--r--", "----G", "-----" });
		// Row 63 has a single 'g' at index 0 of string 2, and all four tables end with this same
		// row.
		array.Push(new object[3] { "-----", "-----", "g----" });
		return array;
	}

	/// <summary>
	/// Same 64-row shape as the difficulty-8 table. In the rows that differ, this table has letters
	/// in cells the difficulty-8 table leaves as '-'.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath3Dif9()
	{
		UnityScript.Lang.Array array = new UnityScript.Lang.Array();
		array.Push(new object[3] { "-----", "-----", "-----" });
		array.Push(new object[3] { "----R", "-R---", "-----" });
		array.Push(new object[3] { "-----", "-----", "-----" });
		// Row 3 adds an 's' at index 2 of string 0, turning "r----" into "r-s--". Row 4 likewise
		// gains an 's' in string 1.
		array.Push(new object[3] { "r-s--", "---s-", "----R" });
		array.Push(new object[3] { "---s-", "--s--", "-s---" });
		array.Push(new object[3] { "--w--", "-w---", "--s-W" });
		array.Push(new object[3] { "-----", "--r--", "s----" });
		array.Push(new object[3] { "s--s-", "--s--", "--s--" });
		array.Push(new object[3] { "--S--", "----r", "-r---" });
		array.Push(new object[3] { "r--s-", "-r---", "--s-r" });
		array.Push(new object[3] { "-r--r", "---s-", "-s---" });
		// Row 11 adds an 'r' to each of the first two strings, giving "r-r--" and "r-C--" in place
		// of "r----" and "--C--".
		array.Push(new object[3] { "r-r--", "r-C--", "--r--" });
		array.Push(new object[3] { "---S-", "---r-", "s---C" });
		array.Push(new object[3] { "-r--c", "r----", "--R--" });
		array.Push(new object[3] { "--C--", "-c-s-", "---r-" });
		array.Push(new object[3] { "r--s-", "-r---", "s-c-r" });
		array.Push(new object[3] { "----r", "r----", "---C-" });
		array.Push(new object[3] { "---S-", "--s--", "-s---" });
		array.Push(new object[3] { "-C--W", "----C", "C--r-" });
		array.Push(new object[3] { "r----", "-r-r-", "----c" });
		array.Push(new object[3] { "-r-s-", "-c---", "--s--" });
		array.Push(new object[3] { "R--r-", "--R--", "--r--" });
		array.Push(new object[3] { "--r-c", "r--s-", "r---r" });
		array.Push(new object[3] { "-r---", "-r---", "--S--" });
		array.Push(new object[3] { "---c-", "-s---", "--s--" });
		array.Push(new object[3] { "r--s-", "----r", "-s-r-" });
		array.Push(new object[3] { "-s-R-", "-s-R-", "r--Wc" });
		array.Push(new object[3] { "--r--", "-Ac--", "-r---" });
		array.Push(new object[3] { "a---c", "a---r", "--S--" });
		array.Push(new object[3] { "-A-s-", "-s-c-", "sc--A" });
		// Row 30 adds a 'c' to strings 1 and 2, giving "c--ar" and "--car" where difficulty 8 has
		// "---ar" twice. Row 31 adds a 'c' at index 4 of string 0.
		array.Push(new object[3] { "r--a-", "c--ar", "--car" });
		array.Push(new object[3] { "--a-c", "-a---", "-a---" });
		array.Push(new object[3] { "a--a-", "--aa-", "--aa-" });
		array.Push(new object[3] { "-aA--", "-A--a", "-A--a" });
		array.Push(new object[3] { "a--r-", "--A--", "r-A--" });
		array.Push(new object[3] { "a-A--", "a---a", "-a--A" });
		array.Push(new object[3] { "-a-a-", "-Aa--", "A--a-" });
		array.Push(new object[3] { "-aa--", "----a", "--a-A" });
		array.Push(new object[3] { "---aA", "a-aa-", "a--a-" });
		array.Push(new object[3] { "-A--a", "-aA--", "-a--A" });
		array.Push(new object[3] { "-A--a", "aA---", "aa---" });
		array.Push(new object[3] { "--Aaa", "-aaA-", "-aA-A" });
		array.Push(new object[3] { "a--aA", "-a-a-", "a--a-" });
		array.Push(new object[3] { "---a-", "--a--", "-A---" });
		array.Push(new object[3] { "--A--", "A--a-", "a--Aa" });
		array.Push(new object[3] { "a--a-", "--a-a", "a-a--" });
		// Row 46 adds an 'a' at index 1 of string 0 and at index 0 of string 1, turning "----A"
		// and "-A---" into "-a--A" and "aA---".
		array.Push(new object[3] { "-a--A", "aA---", "--A--" });
		array.Push(new object[3] { "a-a--", "---a-", "-a-a-" });
		array.Push(new object[3] { "-r-r-", "-r-r-", "-ar-r" });
		array.Push(new object[3] { "a---a", "--a-a", "a---a" });
		array.Push(new object[3] { "-a-A-", "-A---", "-c-A-" });
		array.Push(new object[3] { "r-S-c", "r-S-a", "-s--r" });
		array.Push(new object[3] { "c--r-", "-s--s", "A-s--" });
		array.Push(new object[3] { "-R-A-", "-RcA-", "R---r" });
		array.Push(new object[3] { "-s---", "---rc", "-crr-" });
		array.Push(new object[3] { "-r--s", "s-r--", "s--s-" });
		array.Push(new object[3] { "--r-c", "c-r--", "-r--c" });
		array.Push(new object[3] { "g----", "----G", "---G-" });
		array.Push(new object[3] { "-r-s-", "-s---", "--r--" });
		array.Push(new object[3] { "-----", "--s--", "-r---" });
		array.Push(new object[3] { "--s-G", "-g---", "-s--G" });
		array.Push(new object[3] { "r----", "r-r--", "-r-s-" });
		array.Push(new object[3] { "--r--", "----G", "-----" });
		array.Push(new object[3] { "-----", "-----", "g----" });
		return array;
	}

	/// <summary>
	/// Built from the difficulty-9 rows with more '-' cells filled in, mostly with 's', 'r', 'a'
	/// and 'c'. The row count stays at 64.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath3Dif10()
	{
		UnityScript.Lang.Array array = new UnityScript.Lang.Array();
		array.Push(new object[3] { "-----", "-----", "-----" });
		array.Push(new object[3] { "----R", "-R---", "-----" });
		array.Push(new object[3] { "-----", "-----", "-----" });
		array.Push(new object[3] { "r-s--", "---s-", "----R" });
		array.Push(new object[3] { "---s-", "--s--", "-s---" });
		array.Push(new object[3] { "--w--", "-w---", "--s-W" });
		array.Push(new object[3] { "-----", "--r--", "s----" });
		array.Push(new object[3] { "s--s-", "--s--", "--s--" });
		array.Push(new object[3] { "--S--", "----r", "-r---" });
		array.Push(new object[3] { "r--s-", "-r---", "--s-r" });
		array.Push(new object[3] { "-r--r", "---s-", "-s---" });
		array.Push(new object[3] { "r-r--", "r-C--", "--r--" });
		array.Push(new object[3] { "---S-", "---r-", "s---C" });
		array.Push(new object[3] { "-r--c", "r----", "--R--" });
		array.Push(new object[3] { "--C--", "-c-s-", "---r-" });
		array.Push(new object[3] { "r--s-", "-r---", "s-c-r" });
		// Row 16 gains an 's' in strings 0 and 1, giving "-s--r" and "r--s-" where difficulty 9
		// has "----r" and "r----".
		array.Push(new object[3] { "-s--r", "r--s-", "---C-" });
		array.Push(new object[3] { "---S-", "--s--", "-s---" });
		array.Push(new object[3] { "-C--W", "----C", "C--r-" });
		array.Push(new object[3] { "r----", "-r-r-", "--s-c" });
		array.Push(new object[3] { "-r-s-", "-c---", "--s--" });
		array.Push(new object[3] { "R--r-", "--R--", "--r--" });
		array.Push(new object[3] { "--r-c", "r--s-", "r---r" });
		array.Push(new object[3] { "-r---", "-r---", "--S--" });
		array.Push(new object[3] { "---c-", "-s---", "--s--" });
		array.Push(new object[3] { "r--s-", "----r", "-s-r-" });
		array.Push(new object[3] { "-s-R-", "-s-R-", "r--Wc" });
		array.Push(new object[3] { "--r--", "-Ac--", "-r---" });
		array.Push(new object[3] { "a---c", "a---r", "--S--" });
		array.Push(new object[3] { "-A-s-", "-s-c-", "sc--A" });
		array.Push(new object[3] { "r--a-", "c--ar", "--car" });
		array.Push(new object[3] { "--a-c", "-a---", "-a---" });
		array.Push(new object[3] { "a--a-", "--aa-", "--aa-" });
		array.Push(new object[3] { "-aA--", "-A--a", "-A--a" });
		array.Push(new object[3] { "a--r-", "--A--", "r-A--" });
		array.Push(new object[3] { "a-A--", "a---a", "-a--A" });
		array.Push(new object[3] { "-a-a-", "-Aa--", "A--a-" });
		array.Push(new object[3] { "-aa--", "----a", "--a-A" });
		array.Push(new object[3] { "---aA", "a-aa-", "a--a-" });
		array.Push(new object[3] { "-A--a", "-aA--", "-a--A" });
		// Row 40 adds an 'a' at index 4 of string 1 and at index 3 of string 2.
		array.Push(new object[3] { "-A--a", "aA--a", "aa-a-" });
		array.Push(new object[3] { "--Aaa", "-aaA-", "-aA-A" });
		array.Push(new object[3] { "a--aA", "-a-a-", "a--a-" });
		array.Push(new object[3] { "-a-a-", "--a--", "-A---" });
		array.Push(new object[3] { "--A--", "A--a-", "a--Aa" });
		array.Push(new object[3] { "a--a-", "--a-a", "a-a--" });
		// Row 46 gains three 'c' cells, one per string: index 2 in string 0, index 3 in string 1
		// and index 0 in string 2.
		array.Push(new object[3] { "-ac-A", "aA-c-", "c-A--" });
		array.Push(new object[3] { "a-a--", "---a-", "-a-a-" });
		array.Push(new object[3] { "-r-r-", "-r-r-", "-ar-r" });
		array.Push(new object[3] { "a---a", "--a-a", "a---a" });
		array.Push(new object[3] { "-a-A-", "-A---", "-c-A-" });
		array.Push(new object[3] { "r-S-c", "r-S-a", "-s--r" });
		array.Push(new object[3] { "c--r-", "-s--s", "A-s--" });
		array.Push(new object[3] { "-R-A-", "-RcA-", "R---r" });
		array.Push(new object[3] { "-s---", "---rc", "-crr-" });
		array.Push(new object[3] { "-r--s", "s-r--", "s--s-" });
		array.Push(new object[3] { "--r-c", "c-r--", "-r--c" });
		array.Push(new object[3] { "g----", "----G", "---G-" });
		// Rows 58 and 59 add 'r' cells near the end. Row 58 adds one at index 4 of strings 1 and
		// 2, and row 59 adds one at index 2 of string 0.
		array.Push(new object[3] { "-r-s-", "-s--r", "--r-r" });
		array.Push(new object[3] { "--r--", "--s--", "-r---" });
		array.Push(new object[3] { "--s-G", "-g---", "-s--G" });
		array.Push(new object[3] { "r----", "r-r--", "-r-s-" });
		array.Push(new object[3] { "--r--", "----G", "-----" });
		array.Push(new object[3] { "-----", "-----", "g----" });
		return array;
	}

	/// <summary>
	/// Built from the difficulty-10 rows with more letters added. Unlike the three earlier tables,
	/// row 2 is not all '-', so row 0 is the only empty row here.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath3Dif11()
	{
		UnityScript.Lang.Array array = new UnityScript.Lang.Array();
		array.Push(new object[3] { "-----", "-----", "-----" });
		array.Push(new object[3] { "----R", "-R---", "-----" });
		// Row 2 carries an 'r' at index 2 of string 2. In the difficulty-8, 9 and 10 tables this
		// row is five '-' in every string.
		array.Push(new object[3] { "-----", "-----", "--r--" });
		array.Push(new object[3] { "r-s--", "---s-", "----R" });
		array.Push(new object[3] { "---s-", "--s--", "-s---" });
		// Row 5 adds an 'r' at index 4 of string 1, and row 6 adds one at index 4 of string 0.
		array.Push(new object[3] { "--w--", "-w--r", "--s-W" });
		array.Push(new object[3] { "----r", "--r--", "s----" });
		array.Push(new object[3] { "s--s-", "--s--", "--s--" });
		array.Push(new object[3] { "--S--", "----r", "-r---" });
		array.Push(new object[3] { "r--s-", "-r---", "--s-r" });
		array.Push(new object[3] { "-r--r", "---s-", "-s---" });
		array.Push(new object[3] { "r-r--", "r-C--", "--r--" });
		array.Push(new object[3] { "---S-", "---r-", "s---C" });
		array.Push(new object[3] { "-r--c", "r----", "--R--" });
		array.Push(new object[3] { "--C--", "-c-s-", "---r-" });
		array.Push(new object[3] { "r--s-", "-r---", "s-c-r" });
		array.Push(new object[3] { "-s--r", "r--s-", "---C-" });
		array.Push(new object[3] { "---S-", "--s--", "-s---" });
		array.Push(new object[3] { "-C--W", "----C", "C--r-" });
		array.Push(new object[3] { "r--c-", "-r-r-", "--s-c" });
		array.Push(new object[3] { "-r-s-", "-c---", "--s--" });
		array.Push(new object[3] { "R--r-", "--R--", "-cr--" });
		array.Push(new object[3] { "--r-c", "r--s-", "r---r" });
		array.Push(new object[3] { "-r---", "-r-c-", "--S--" });
		array.Push(new object[3] { "-s-c-", "-s---", "--s--" });
		array.Push(new object[3] { "r--s-", "s---r", "-s-r-" });
		array.Push(new object[3] { "-s-R-", "-s-R-", "r--Wc" });
		array.Push(new object[3] { "--r--", "-Ac--", "-r-s-" });
		array.Push(new object[3] { "a---c", "a---r", "--S--" });
		array.Push(new object[3] { "-A-s-", "-s-c-", "sc--A" });
		array.Push(new object[3] { "r--a-", "c--ar", "--car" });
		array.Push(new object[3] { "--a-c", "-a---", "-a---" });
		array.Push(new object[3] { "a--a-", "--aa-", "--aa-" });
		array.Push(new object[3] { "-aA--", "-A--a", "-A--a" });
		array.Push(new object[3] { "a--r-", "--A--", "r-A--" });
		array.Push(new object[3] { "a-A--", "a---a", "-a--A" });
		array.Push(new object[3] { "-a-a-", "-Aa--", "A--a-" });
		array.Push(new object[3] { "-aa--", "----a", "--a-A" });
		array.Push(new object[3] { "---aA", "a-aa-", "a--a-" });
		array.Push(new object[3] { "-A--a", "-aA--", "-a--A" });
		array.Push(new object[3] { "-A--a", "aA--a", "aa-a-" });
		array.Push(new object[3] { "--Aaa", "-aaA-", "-aA-A" });
		array.Push(new object[3] { "a--aA", "-a-a-", "a--a-" });
		array.Push(new object[3] { "-a-a-", "--a--", "-A---" });
		array.Push(new object[3] { "--A--", "A--a-", "a--Aa" });
		array.Push(new object[3] { "a--a-", "--a-a", "a-a--" });
		array.Push(new object[3] { "-ac-A", "aA-c-", "c-A--" });
		array.Push(new object[3] { "a-a--", "---a-", "-a-a-" });
		// Row 48 puts an 'A' at index 0 of string 1, giving "Ar-r-". Row 49 then adds an 'A' at
		// index 2 of strings 0 and 2, giving "a-A-a".
		array.Push(new object[3] { "-r-r-", "Ar-r-", "-ar-r" });
		array.Push(new object[3] { "a-A-a", "--a-a", "a-A-a" });
		array.Push(new object[3] { "-a-A-", "-A---", "-c-A-" });
		array.Push(new object[3] { "r-S-c", "r-S-a", "-s--r" });
		array.Push(new object[3] { "c--r-", "-s--s", "A-s--" });
		array.Push(new object[3] { "-R-A-", "-RcA-", "R---r" });
		array.Push(new object[3] { "-s---", "---rc", "-crr-" });
		array.Push(new object[3] { "-r--s", "s-r--", "s--s-" });
		array.Push(new object[3] { "--r-c", "c-r--", "-r--c" });
		array.Push(new object[3] { "g----", "----G", "---G-" });
		array.Push(new object[3] { "-r-s-", "-s--r", "--r-r" });
		array.Push(new object[3] { "--r--", "--s--", "-r---" });
		array.Push(new object[3] { "--s-G", "-g---", "-s--G" });
		array.Push(new object[3] { "r----", "r-r--", "-r-s-" });
		array.Push(new object[3] { "--r--", "----G", "-----" });
		// The same closing row as every table above: one 'g' at index 0 of string 2.
		array.Push(new object[3] { "-----", "-----", "g----" });
		return array;
	}

	public virtual void End_of_Line()
	{
		// Loads the scene at build index 6. Objects of the current scene, including this one, are
		// unloaded unless they were marked to persist across loads.
		Application.LoadLevel(6);
	}

	public virtual void End_of_Water()
	{
		// Performs no fade itself; it only sets endFade to true, and nothing here resets it to
		// false.
		endFade = true;
	}

	/// <summary>
	/// Sends newSpeed to the path script first, then to foot-animation scripts chosen by the loaded
	/// scene. In any scene other than 4 or 5, only the path speed changes.
	/// </summary>
	public virtual void AdjustSpeed(int newSpeed)
	{
		pathDummyScript.Adjust_the_Speed(newSpeed);
		// Scene 4 needs an active object with exactly this name that carries
		// Script_Animation_Feet. GameObject.Find returns only active objects and yields null when
		// none matches, so the chain needs that object present.
		if (Application.loadedLevel == 4)
		{
			GameObject val = GameObject.Find("RumpfMirrorAngepasst");
			// GetComponent with a type-name string returns a Component, or null if no component of
			// that name is attached. The cast then gives the script whose animation speed is
			// changed.
			Script_Animation_Feet script_Animation_Feet = (Script_Animation_Feet)val.GetComponent("Script_Animation_Feet");
			script_Animation_Feet.Change_Animation_Speed(newSpeed);
		}
		// This is a separate if rather than else-if, but loadedLevel holds one value, so at most
		// one of the two blocks runs. Scene 5 has two named objects, and both receive the same
		// newSpeed.
		if (Application.loadedLevel == 5)
		{
			GameObject val2 = GameObject.Find("RumpfMirror.1");
			Script_Animation_Feet script_Animation_Feet2 = (Script_Animation_Feet)val2.GetComponent("Script_Animation_Feet");
			script_Animation_Feet2.Change_Animation_Speed(newSpeed);
			// Each GameObject.Find call searches the loaded scene by name, and all three run again
			// on every AdjustSpeed call.
			GameObject val3 = GameObject.Find("OberkoerperMirror.1");
			Script_Animation_Feet script_Animation_Feet3 = (Script_Animation_Feet)val3.GetComponent("Script_Animation_Feet");
			script_Animation_Feet3.Change_Animation_Speed(newSpeed);
		}
	}
}
