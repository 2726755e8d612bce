/*
 * Builds, on every call, a new ordered list of 64 rows describing one path at a single difficulty,
 * with one method for each level from six to eleven. Each row pairs a five-character main pattern
 * with an array of two alternative patterns of the same width, and rows are stored in the order
 * they are pushed. All six tables share one skeleton: the first three rows and the last row are
 * the same at every level. The changes between neighbouring levels write letters into lanes that
 * held dashes. The methods share no state, so they can be called in any order and as often as
 * needed.
 */
using UnityEngine;

public partial class Script_GameLogic : MonoBehaviour {
	/// <summary>
	/// Level-six table, which each later table repeats row for row with extra letters. It makes 64
	/// Push calls, running from dash-only rows through rows that mix lowercase and uppercase
	/// letters to a dash-only closing row. Because it is public and virtual, a subclass may replace
	/// the whole table. A new array is built on each call, so a caller that edits the result does
	/// not change what the next call returns.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath1Dif6 () {
		UnityScript.Lang.Array	newEnemiePath = new UnityScript.Lang.Array();
		// Each Push passes the main pattern first and then an object[] holding the two
		// alternatives, so a row's three patterns are added together and in that order. The
		// opening row is dashes in all three, and every level's table begins the same way.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		// Second row has an uppercase R only in the main pattern while both alternatives stay
		// dashes, so which pattern is used decides whether this row has a letter at all.
		newEnemiePath.Push("----R", new object[] {"-----", "-----"});
		newEnemiePath.Push("-----", new object[] {"----r", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"-r-w-", "---r-"});
		newEnemiePath.Push("r--r-", new object[] {"----s", "---w-"});
		// Sixth row is dashes everywhere, here and at level seven. From level eight on it becomes
		// "---s-" with two alternatives that also hold an s, taking the letter count across its
		// three patterns from 0 to 3.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		newEnemiePath.Push("-w---", new object[] {"--r--", "-r---"});
		newEnemiePath.Push("---s-", new object[] {"r----", "----r"});
		newEnemiePath.Push("-----", new object[] {"---r-", "---r-"});
		newEnemiePath.Push("--r--", new object[] {"---s-", "r----"});
		newEnemiePath.Push("-s--r", new object[] {"-s---", "---s-"});
		// Twelfth row: the main pattern is dashes, the first alternative holds one r and the
		// second is dashes, 1 letter in total. Level seven turns the main pattern and the second
		// alternative into "r----", giving 3.
		newEnemiePath.Push("-----", new object[] {"--r--", "-----"});
		newEnemiePath.Push("---r-", new object[] {"-----", "-r---"});
		// First row where an alternative carries three letters ("r-s-r"). This row's two
		// alternatives stay unchanged in every later table, even at level eleven, where only the
		// main pattern changes.
		newEnemiePath.Push("-r-s-", new object[] {"r-s-r", "--S--"});
		newEnemiePath.Push("---s-", new object[] {"-----", "---s-"});
		newEnemiePath.Push("r----", new object[] {"---r-", "-s-r-"});
		// Uppercase C first appears here, and only in the alternatives. Letters occur in both
		// cases throughout, and one pattern may mix them, as "r-C--" does.
		newEnemiePath.Push("----S", new object[] {"---C-", "r-C--"});
		newEnemiePath.Push("--r--", new object[] {"-r---", "-----"});
		// Row where uppercase W, P and R are used together. At level seven the same row gains a
		// lowercase c in the main pattern and the first alternative ("c---W", "---cP").
		newEnemiePath.Push("----W", new object[] {"----P", "-r--R"});
		newEnemiePath.Push("-r-C-", new object[] {"--r--", "p----"});
		newEnemiePath.Push("--r--", new object[] {"R----", "--s--"});
		newEnemiePath.Push("-R-s-", new object[] {"-s-r-", "r--P-"});
		newEnemiePath.Push("p---r", new object[] {"wp---", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"---s-", "---R-"});
		newEnemiePath.Push("----P", new object[] {"----P", "r----"});
		newEnemiePath.Push("r--s-", new object[] {"-S---", "----P"});
		// Both alternatives put a c in the third lane, so either alternative keeps a letter there.
		// From level eight the main pattern also gains a c, becoming "-cR--".
		newEnemiePath.Push("--R--", new object[] {"--c--", "-rc--"});
		newEnemiePath.Push("---R-", new object[] {"r--s-", "---s-"});
		newEnemiePath.Push("-r---", new object[] {"p----", "Wp---"});
		newEnemiePath.Push("r--Pw", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--c-s", new object[] {"----r", "--s--"});
		newEnemiePath.Push("r----", new object[] {"-r-Pw", "p--r-"});
		newEnemiePath.Push("-c-P-", new object[] {"---c-", "-r-r-"});
		newEnemiePath.Push("R----", new object[] {"-p---", "---c-"});
		newEnemiePath.Push("--r--", new object[] {"---r-", "S--P-"});
		newEnemiePath.Push("p----", new object[] {"-r---", "-C---"});
		newEnemiePath.Push("--C-r", new object[] {"r---P", "p---r"});
		newEnemiePath.Push("-r--P", new object[] {"---r-", "--R--"});
		// Second alternative is dashes here but "---r-" from level seven onward, one of the
		// single-letter additions that separate these two tables.
		newEnemiePath.Push("--r--", new object[] {"p-C--", "-----"});
		newEnemiePath.Push("p--R-", new object[] {"-----", "--r--"});
		newEnemiePath.Push("-s---", new object[] {"-r---", "---P-"});
		newEnemiePath.Push("---Pw", new object[] {"-p--r", "-r---"});
		newEnemiePath.Push("-cR--", new object[] {"---S-", "r--c-"});
		newEnemiePath.Push("r---R", new object[] {"c-S--", "--S-P"});
		newEnemiePath.Push("-p-r-", new object[] {"----P", "r--r-"});
		newEnemiePath.Push("---r-", new object[] {"r--r-", "-p---"});
		newEnemiePath.Push("r-S--", new object[] {"-S---", "-S---"});
		newEnemiePath.Push("---S-", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--cr-", new object[] {"---c-", "---r-"});
		newEnemiePath.Push("-----", new object[] {"-p---", "-p---"});
		newEnemiePath.Push("-r---", new object[] {"-----", "--c--"});
		// In this table g and G occur only in rows 52 to 61, so they are confined to the last
		// stretch before the closing rows.
		newEnemiePath.Push("--S-r", new object[] {"---G-", "-----"});
		newEnemiePath.Push("C--G-", new object[] {"r----", "--CG-"});
		newEnemiePath.Push("-R---", new object[] {"--C--", "-----"});
		newEnemiePath.Push("--r--", new object[] {"g--r-", "r----"});
		newEnemiePath.Push("-r--s", new object[] {"-----", "-g---"});
		newEnemiePath.Push("---r-", new object[] {"-r---", "--c--"});
		newEnemiePath.Push("-g--c", new object[] {"c----", "----G"});
		newEnemiePath.Push("-r---", new object[] {"---G-", "--s--"});
		newEnemiePath.Push("--s--", new object[] {"-----", "-r---"});
		newEnemiePath.Push("----G", new object[] {"-r---", "-----"});
		newEnemiePath.Push("r----", new object[] {"---s-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"--r--", "-----"});
		// Closing row is dashes in all three patterns, as in every level's table, so each table
		// begins and ends with a dash-only row.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		// The caller receives the only reference to this freshly built 64-row array.
		return newEnemiePath;
	}

	/// <summary>
	/// Level-seven table: the same 64 rows as level six, in the same order, with letters added to
	/// eleven of them. No row is removed or moved, so a row's position refers to the same place in
	/// both tables.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath1Dif7 () {
		UnityScript.Lang.Array		newEnemiePath = new UnityScript.Lang.Array();
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		newEnemiePath.Push("----R", new object[] {"-----", "-----"});
		newEnemiePath.Push("-----", new object[] {"----r", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"-r-w-", "---r-"});
		newEnemiePath.Push("r--r-", new object[] {"----s", "---w-"});
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		newEnemiePath.Push("-w---", new object[] {"--r--", "-r---"});
		newEnemiePath.Push("---s-", new object[] {"r----", "----r"});
		newEnemiePath.Push("-----", new object[] {"---r-", "---r-"});
		newEnemiePath.Push("--r--", new object[] {"---s-", "r----"});
		newEnemiePath.Push("-s--r", new object[] {"-s---", "---s-"});
		// Row twelve: level six had 1 letter across its three patterns here. This version has an r
		// in the main pattern and in both alternatives, so 3.
		newEnemiePath.Push("r----", new object[] {"--r--", "r----"});
		newEnemiePath.Push("---r-", new object[] {"---r-", "-r---"});
		newEnemiePath.Push("-r-s-", new object[] {"r-s-r", "--S--"});
		// A c enters this row twice, as "-c---" in the first alternative and as a trailing c in
		// "---sc", where level six had "-----" and "---s-". The next row's main pattern gains a c
		// as well ("r-c--").
		newEnemiePath.Push("---s-", new object[] {"-c---", "---sc"});
		newEnemiePath.Push("r-c--", new object[] {"---r-", "-s-r-"});
		newEnemiePath.Push("----S", new object[] {"---C-", "r-C--"});
		newEnemiePath.Push("--r--", new object[] {"-r---", "-----"});
		// Adds a c to the main pattern's first lane and to the first alternative's fourth lane.
		// The next row's second alternative also gains a c, as "p--c-".
		newEnemiePath.Push("c---W", new object[] {"---cP", "-r--R"});
		newEnemiePath.Push("-r-C-", new object[] {"--r--", "p--c-"});
		newEnemiePath.Push("--r--", new object[] {"R----", "--s--"});
		newEnemiePath.Push("-R-s-", new object[] {"-s-r-", "r--P-"});
		newEnemiePath.Push("p---r", new object[] {"wp---", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"---s-", "---R-"});
		newEnemiePath.Push("----P", new object[] {"----P", "r----"});
		newEnemiePath.Push("r--s-", new object[] {"-S---", "----P"});
		newEnemiePath.Push("--R--", new object[] {"--c--", "-rc--"});
		newEnemiePath.Push("---R-", new object[] {"r--s-", "---s-"});
		newEnemiePath.Push("-r---", new object[] {"p----", "Wp---"});
		newEnemiePath.Push("r--Pw", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--c-s", new object[] {"----r", "--s--"});
		newEnemiePath.Push("r----", new object[] {"-r-Pw", "p--r-"});
		newEnemiePath.Push("-c-P-", new object[] {"---c-", "-r-r-"});
		newEnemiePath.Push("R----", new object[] {"-p---", "---c-"});
		// First alternative "r--r-" holds two r's where level six held one ("---r-"), and the next
		// row's main pattern likewise gains an r ("p--r-").
		newEnemiePath.Push("--r--", new object[] {"r--r-", "S--P-"});
		newEnemiePath.Push("p--r-", new object[] {"-r---", "-C---"});
		newEnemiePath.Push("--C-r", new object[] {"r---P", "p---r"});
		newEnemiePath.Push("-r--P", new object[] {"---r-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"p-C--", "---r-"});
		newEnemiePath.Push("p--R-", new object[] {"-----", "--r--"});
		newEnemiePath.Push("-s---", new object[] {"-r---", "---P-"});
		newEnemiePath.Push("---Pw", new object[] {"-p--r", "-r---"});
		newEnemiePath.Push("-cR--", new object[] {"---S-", "r--c-"});
		newEnemiePath.Push("r---R", new object[] {"c-S--", "--S-P"});
		newEnemiePath.Push("-p-r-", new object[] {"----P", "r--r-"});
		newEnemiePath.Push("---r-", new object[] {"r--r-", "-p---"});
		newEnemiePath.Push("r-S--", new object[] {"-S---", "-S---"});
		newEnemiePath.Push("---S-", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--cr-", new object[] {"---c-", "---r-"});
		newEnemiePath.Push("-----", new object[] {"-p---", "-p---"});
		newEnemiePath.Push("-r---", new object[] {"-----", "--c--"});
		newEnemiePath.Push("--S-r", new object[] {"---G-", "-----"});
		newEnemiePath.Push("C--G-", new object[] {"r----", "--CG-"});
		newEnemiePath.Push("-R---", new object[] {"--C--", "-----"});
		newEnemiePath.Push("--r--", new object[] {"g--r-", "r----"});
		newEnemiePath.Push("-r--s", new object[] {"-----", "-g---"});
		newEnemiePath.Push("---r-", new object[] {"-r---", "--c--"});
		newEnemiePath.Push("-g--c", new object[] {"c----", "----G"});
		newEnemiePath.Push("-r---", new object[] {"---G-", "--s--"});
		// Near the end of the path three rows gain an s where level six had dashes: this first
		// alternative, the next row's main pattern "-s--G" and, two rows later, the second
		// alternative "--s--".
		newEnemiePath.Push("--s--", new object[] {"--s--", "-r---"});
		newEnemiePath.Push("-s--G", new object[] {"-r---", "-----"});
		newEnemiePath.Push("r----", new object[] {"---s-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"--r--", "--s--"});
		// Closing row stays dashes only.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		return newEnemiePath;
	}

	/// <summary>
	/// Level-eight table: level seven's 64 rows with eight more of them gaining a letter, each an
	/// r, s or c written into a dash lane of the main pattern or an alternative.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath1Dif8 () {
		UnityScript.Lang.Array		newEnemiePath = new UnityScript.Lang.Array();
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		newEnemiePath.Push("----R", new object[] {"-----", "-----"});
		newEnemiePath.Push("-----", new object[] {"----r", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"-r-w-", "---r-"});
		newEnemiePath.Push("r--r-", new object[] {"----s", "---w-"});
		// Sixth row, dash-only at levels six and seven, now holds an s in all three patterns
		// ("---s-", "-s---", "---s-"), taking its letter count from 0 to 3.
		newEnemiePath.Push("---s-", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("-w---", new object[] {"--r--", "-r---"});
		newEnemiePath.Push("---s-", new object[] {"r----", "----r"});
		newEnemiePath.Push("-----", new object[] {"---r-", "---r-"});
		newEnemiePath.Push("--r--", new object[] {"---s-", "r----"});
		newEnemiePath.Push("-s--r", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("r----", new object[] {"--r--", "r----"});
		newEnemiePath.Push("---r-", new object[] {"---r-", "-r---"});
		newEnemiePath.Push("-r-s-", new object[] {"r-s-r", "--S--"});
		newEnemiePath.Push("---s-", new object[] {"-c---", "---sc"});
		newEnemiePath.Push("r-c--", new object[] {"---r-", "-s-r-"});
		newEnemiePath.Push("----S", new object[] {"---C-", "r-C--"});
		newEnemiePath.Push("--r--", new object[] {"-r---", "-----"});
		newEnemiePath.Push("c---W", new object[] {"---cP", "-r--R"});
		newEnemiePath.Push("-r-C-", new object[] {"--r--", "p--c-"});
		newEnemiePath.Push("--r--", new object[] {"R----", "--s--"});
		newEnemiePath.Push("-R-s-", new object[] {"-s-r-", "r--P-"});
		newEnemiePath.Push("p---r", new object[] {"wp---", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"---s-", "---R-"});
		newEnemiePath.Push("----P", new object[] {"----P", "r----"});
		newEnemiePath.Push("r--s-", new object[] {"-S---", "----P"});
		newEnemiePath.Push("-cR--", new object[] {"--c--", "-rc--"});
		newEnemiePath.Push("---R-", new object[] {"r--s-", "---s-"});
		newEnemiePath.Push("-r---", new object[] {"p----", "Wp---"});
		newEnemiePath.Push("r--Pw", new object[] {"--r--", "---r-"});
		// Both alternatives gain a c ("-c--r", "--s-c"), so each of the three patterns in this row
		// now holds exactly two letters.
		newEnemiePath.Push("--c-s", new object[] {"-c--r", "--s-c"});
		newEnemiePath.Push("r----", new object[] {"-r-Pw", "p--r-"});
		newEnemiePath.Push("-c-P-", new object[] {"---c-", "-r-r-"});
		// Main pattern gains a trailing r, and the second alternative becomes "--rc-" where level
		// seven had "---c-".
		newEnemiePath.Push("R---r", new object[] {"-p---", "--rc-"});
		newEnemiePath.Push("--r--", new object[] {"r--r-", "S--P-"});
		newEnemiePath.Push("p--r-", new object[] {"-r--r", "-C---"});
		newEnemiePath.Push("--C-r", new object[] {"r---P", "p---r"});
		newEnemiePath.Push("-r--P", new object[] {"---r-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"p-C--", "---r-"});
		newEnemiePath.Push("p--R-", new object[] {"-----", "--r--"});
		newEnemiePath.Push("-s---", new object[] {"-r---", "---P-"});
		newEnemiePath.Push("---Pw", new object[] {"-p--r", "-r---"});
		newEnemiePath.Push("-cR--", new object[] {"---S-", "r--c-"});
		newEnemiePath.Push("r---R", new object[] {"c-S--", "--S-P"});
		newEnemiePath.Push("-p-r-", new object[] {"----P", "r--r-"});
		newEnemiePath.Push("---r-", new object[] {"r--r-", "-p---"});
		newEnemiePath.Push("r-S--", new object[] {"-S---", "-S---"});
		newEnemiePath.Push("---S-", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--cr-", new object[] {"---c-", "---r-"});
		// Three rows in a row gain one letter each: this main pattern becomes "----r", the next
		// row's first alternative "--r--" and the row after's second alternative "r----". Each
		// replaces dashes that level seven kept.
		newEnemiePath.Push("----r", new object[] {"-p---", "-p---"});
		newEnemiePath.Push("-r---", new object[] {"--r--", "--c--"});
		newEnemiePath.Push("--S-r", new object[] {"---G-", "r----"});
		newEnemiePath.Push("C--G-", new object[] {"r----", "--CG-"});
		newEnemiePath.Push("-R---", new object[] {"--C--", "-----"});
		newEnemiePath.Push("--r--", new object[] {"g--r-", "r----"});
		newEnemiePath.Push("-r--s", new object[] {"-----", "-g---"});
		newEnemiePath.Push("---r-", new object[] {"-r---", "--c--"});
		newEnemiePath.Push("-g--c", new object[] {"c----", "----G"});
		newEnemiePath.Push("-r---", new object[] {"---G-", "--s--"});
		newEnemiePath.Push("--s--", new object[] {"--s--", "-r---"});
		newEnemiePath.Push("-s--G", new object[] {"-r---", "-----"});
		newEnemiePath.Push("r----", new object[] {"---s-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"--r--", "--s--"});
		// Closing row stays dashes only.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		return newEnemiePath;
	}

	/// <summary>
	/// Level-nine table: level eight's rows with one more letter in each of twelve rows, all
	/// between the twenty-sixth and the fifty-eighth row.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath1Dif9 () {
		UnityScript.Lang.Array		newEnemiePath = new UnityScript.Lang.Array();
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		newEnemiePath.Push("----R", new object[] {"-----", "-----"});
		newEnemiePath.Push("-----", new object[] {"----r", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"-r-w-", "---r-"});
		newEnemiePath.Push("r--r-", new object[] {"----s", "---w-"});
		newEnemiePath.Push("---s-", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("-w---", new object[] {"--r--", "-r---"});
		newEnemiePath.Push("---s-", new object[] {"r----", "----r"});
		newEnemiePath.Push("-----", new object[] {"---r-", "---r-"});
		newEnemiePath.Push("--r--", new object[] {"---s-", "r----"});
		newEnemiePath.Push("-s--r", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("r----", new object[] {"--r--", "r----"});
		newEnemiePath.Push("---r-", new object[] {"---r-", "-r---"});
		newEnemiePath.Push("-r-s-", new object[] {"r-s-r", "--S--"});
		newEnemiePath.Push("---s-", new object[] {"-c---", "---sc"});
		newEnemiePath.Push("r-c--", new object[] {"---r-", "-s-r-"});
		newEnemiePath.Push("----S", new object[] {"---C-", "r-C--"});
		newEnemiePath.Push("--r--", new object[] {"-r---", "-----"});
		newEnemiePath.Push("c---W", new object[] {"---cP", "-r--R"});
		newEnemiePath.Push("-r-C-", new object[] {"--r--", "p--c-"});
		newEnemiePath.Push("--r--", new object[] {"R----", "--s--"});
		newEnemiePath.Push("-R-s-", new object[] {"-s-r-", "r--P-"});
		newEnemiePath.Push("p---r", new object[] {"wp---", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"---s-", "---R-"});
		newEnemiePath.Push("----P", new object[] {"----P", "r----"});
		// Second alternative gains an r ahead of the P, "---rP" rather than "----P". Most of the
		// following changed rows at this level likewise add a single letter.
		newEnemiePath.Push("r--s-", new object[] {"-S---", "---rP"});
		newEnemiePath.Push("-cR--", new object[] {"--c--", "-rc--"});
		newEnemiePath.Push("---R-", new object[] {"r--s-", "---s-"});
		newEnemiePath.Push("-r---", new object[] {"p--r-", "Wp---"});
		newEnemiePath.Push("r--Pw", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--c-s", new object[] {"-c--r", "--s-c"});
		// Main pattern gets a second r ("r--r-") where level eight had a single r in the first
		// lane.
		newEnemiePath.Push("r--r-", new object[] {"-r-Pw", "p--r-"});
		newEnemiePath.Push("-c-P-", new object[] {"---c-", "-r-r-"});
		newEnemiePath.Push("R---r", new object[] {"-p---", "--rc-"});
		newEnemiePath.Push("--r--", new object[] {"r--r-", "S--P-"});
		newEnemiePath.Push("p--r-", new object[] {"-r--r", "-C---"});
		// First alternative goes from "r---P" to "r-c-P", now three letters.
		newEnemiePath.Push("--C-r", new object[] {"r-c-P", "p---r"});
		newEnemiePath.Push("-r--P", new object[] {"---r-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"p-C--", "---r-"});
		newEnemiePath.Push("p--R-", new object[] {"-----", "--r--"});
		newEnemiePath.Push("-s---", new object[] {"-r---", "---P-"});
		newEnemiePath.Push("r--Pw", new object[] {"-p--r", "-r---"});
		newEnemiePath.Push("-cR--", new object[] {"---S-", "r--c-"});
		newEnemiePath.Push("r---R", new object[] {"c-S--", "--S-P"});
		newEnemiePath.Push("-p-r-", new object[] {"-r--P", "r--r-"});
		newEnemiePath.Push("---r-", new object[] {"r--r-", "-p---"});
		newEnemiePath.Push("r-S--", new object[] {"-S---", "-S--r"});
		newEnemiePath.Push("---S-", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--cr-", new object[] {"---c-", "---r-"});
		// Main pattern "-s--r" adds an s to a row that at level eight held only a trailing r.
		newEnemiePath.Push("-s--r", new object[] {"-p---", "-p---"});
		newEnemiePath.Push("-r---", new object[] {"--r--", "--c--"});
		newEnemiePath.Push("--S-r", new object[] {"---G-", "r----"});
		newEnemiePath.Push("C--G-", new object[] {"r--s-", "--CG-"});
		newEnemiePath.Push("-R---", new object[] {"--C--", "-s---"});
		newEnemiePath.Push("--r--", new object[] {"g--r-", "r----"});
		newEnemiePath.Push("-r--s", new object[] {"-----", "-g---"});
		newEnemiePath.Push("-s-r-", new object[] {"-r---", "--c--"});
		// Both alternatives gain an s ("c--s-", "-s--G") where level eight had "c----" and
		// "----G".
		newEnemiePath.Push("-g--c", new object[] {"c--s-", "-s--G"});
		newEnemiePath.Push("-r---", new object[] {"---G-", "--s--"});
		newEnemiePath.Push("--s--", new object[] {"--s--", "-r---"});
		newEnemiePath.Push("-s--G", new object[] {"-r---", "-----"});
		newEnemiePath.Push("r----", new object[] {"---s-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"--r--", "--s--"});
		// Closing row stays dashes only.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		return newEnemiePath;
	}

	/// <summary>
	/// Level-ten table: level nine's rows with letters added to nine of them, including the first
	/// change to the seventeenth row's main pattern.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath1Dif10 () {
		UnityScript.Lang.Array		newEnemiePath = new UnityScript.Lang.Array();
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		newEnemiePath.Push("----R", new object[] {"-----", "-----"});
		newEnemiePath.Push("-----", new object[] {"----r", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"-r-w-", "---r-"});
		newEnemiePath.Push("r--r-", new object[] {"----s", "---w-"});
		newEnemiePath.Push("---s-", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("-w---", new object[] {"--r--", "-r---"});
		newEnemiePath.Push("---s-", new object[] {"r----", "----r"});
		newEnemiePath.Push("-----", new object[] {"---r-", "---r-"});
		newEnemiePath.Push("--r--", new object[] {"---s-", "r----"});
		newEnemiePath.Push("-s--r", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("r----", new object[] {"--r--", "r----"});
		newEnemiePath.Push("---r-", new object[] {"---r-", "-r---"});
		newEnemiePath.Push("-r-s-", new object[] {"r-s-r", "--S--"});
		newEnemiePath.Push("---s-", new object[] {"-c---", "---sc"});
		newEnemiePath.Push("r-c--", new object[] {"---r-", "-s-r-"});
		// Main pattern becomes "-r--S" and the next row's second alternative "---r-", both adding
		// an r where level nine had dashes.
		newEnemiePath.Push("-r--S", new object[] {"---C-", "r-C--"});
		newEnemiePath.Push("--r--", new object[] {"-r---", "---r-"});
		newEnemiePath.Push("c---W", new object[] {"r--cP", "-r--R"});
		newEnemiePath.Push("-r-C-", new object[] {"--r--", "p--c-"});
		newEnemiePath.Push("--r--", new object[] {"R----", "--s--"});
		newEnemiePath.Push("-R-s-", new object[] {"-s-r-", "r--P-"});
		newEnemiePath.Push("p---r", new object[] {"wp---", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"---s-", "---R-"});
		newEnemiePath.Push("-r--P", new object[] {"----P", "r----"});
		// Both alternatives gain an r, "-S-r-" and "-r-rP", the second now holding three letters
		// against level nine's two.
		newEnemiePath.Push("r--s-", new object[] {"-S-r-", "-r-rP"});
		newEnemiePath.Push("-cR--", new object[] {"--c--", "-rc--"});
		newEnemiePath.Push("---R-", new object[] {"r--s-", "---s-"});
		newEnemiePath.Push("-r---", new object[] {"p--r-", "Wp---"});
		newEnemiePath.Push("r--Pw", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--c-s", new object[] {"-c--r", "--s-c"});
		newEnemiePath.Push("r--r-", new object[] {"-r-Pw", "p--r-"});
		newEnemiePath.Push("-c-P-", new object[] {"---c-", "-r-r-"});
		newEnemiePath.Push("R---r", new object[] {"-p-s-", "--rc-"});
		newEnemiePath.Push("--r--", new object[] {"r--r-", "S--P-"});
		newEnemiePath.Push("p--r-", new object[] {"-r--r", "-C---"});
		newEnemiePath.Push("--C-r", new object[] {"r-c-P", "p---r"});
		newEnemiePath.Push("-r--P", new object[] {"---r-", "--R--"});
		// Second alternative gains an s ("-s-r-"), and the next row gains one in its first
		// alternative ("-s---").
		newEnemiePath.Push("--r--", new object[] {"p-C--", "-s-r-"});
		newEnemiePath.Push("p--R-", new object[] {"-s---", "--r--"});
		newEnemiePath.Push("-s---", new object[] {"-r---", "---P-"});
		newEnemiePath.Push("r--Pw", new object[] {"-p--r", "-r---"});
		newEnemiePath.Push("-cR--", new object[] {"---S-", "r--c-"});
		newEnemiePath.Push("r---R", new object[] {"c-S--", "--S-P"});
		newEnemiePath.Push("-p-r-", new object[] {"-r--P", "r--r-"});
		newEnemiePath.Push("---r-", new object[] {"r--r-", "-p---"});
		// Every pattern in this row gains a c beside the S: "rcS--", "-Sc--" and "-Sc-r". That
		// takes the row from 5 letters across its three patterns at level nine to 8.
		newEnemiePath.Push("rcS--", new object[] {"-Sc--", "-Sc-r"});
		newEnemiePath.Push("---S-", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--cr-", new object[] {"---c-", "---r-"});
		newEnemiePath.Push("-s--r", new object[] {"-p---", "-p---"});
		newEnemiePath.Push("-r---", new object[] {"--r--", "--c--"});
		newEnemiePath.Push("--S-r", new object[] {"---G-", "r----"});
		newEnemiePath.Push("C--G-", new object[] {"r--s-", "--CG-"});
		newEnemiePath.Push("-R---", new object[] {"--C--", "-s---"});
		newEnemiePath.Push("--r--", new object[] {"g--r-", "r----"});
		newEnemiePath.Push("-r--s", new object[] {"-----", "-g---"});
		newEnemiePath.Push("-s-r-", new object[] {"-r---", "--c--"});
		newEnemiePath.Push("-g--c", new object[] {"c--s-", "-s--G"});
		newEnemiePath.Push("-r---", new object[] {"---G-", "--s--"});
		newEnemiePath.Push("--s--", new object[] {"--s--", "-r---"});
		newEnemiePath.Push("-s--G", new object[] {"-r---", "-----"});
		newEnemiePath.Push("r----", new object[] {"---s-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"--r--", "--s--"});
		// Closing row stays dashes only.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		return newEnemiePath;
	}

	/// <summary>
	/// Level-eleven table, the hardest in this set: level ten's rows with letters added to ten
	/// more. Several of these place a c, s or r into patterns that already held two letters.
	/// </summary>
	public virtual UnityScript.Lang.Array setEnemiesPath1Dif11 () {
		UnityScript.Lang.Array		newEnemiePath = new UnityScript.Lang.Array();
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		newEnemiePath.Push("----R", new object[] {"-----", "-----"});
		newEnemiePath.Push("-----", new object[] {"----r", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"-r-w-", "---r-"});
		newEnemiePath.Push("r--r-", new object[] {"----s", "---w-"});
		newEnemiePath.Push("---s-", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("-w---", new object[] {"--r--", "-r---"});
		newEnemiePath.Push("---s-", new object[] {"r----", "----r"});
		newEnemiePath.Push("-----", new object[] {"---r-", "---r-"});
		newEnemiePath.Push("--r--", new object[] {"---s-", "r----"});
		newEnemiePath.Push("-s--r", new object[] {"-s---", "---s-"});
		newEnemiePath.Push("r----", new object[] {"--r--", "r----"});
		newEnemiePath.Push("---r-", new object[] {"---r-", "-r---"});
		// Main pattern gains a fifth-lane c, so the fourteenth row's main pattern "-r-sc" holds
		// three letters.
		newEnemiePath.Push("-r-sc", new object[] {"r-s-r", "--S--"});
		newEnemiePath.Push("---s-", new object[] {"-c---", "---sc"});
		// Both alternatives gain a c, "---rc" and "cs-r-", where level ten had "---r-" and
		// "-s-r-".
		newEnemiePath.Push("r-c--", new object[] {"---rc", "cs-r-"});
		newEnemiePath.Push("-r--S", new object[] {"---C-", "r-C--"});
		newEnemiePath.Push("--r--", new object[] {"-r---", "---r-"});
		newEnemiePath.Push("c---W", new object[] {"r--cP", "-r--R"});
		newEnemiePath.Push("-r-C-", new object[] {"--r--", "p--c-"});
		newEnemiePath.Push("--r--", new object[] {"R----", "--s--"});
		newEnemiePath.Push("-R-s-", new object[] {"-s-r-", "r--P-"});
		newEnemiePath.Push("p---r", new object[] {"wp---", "-r---"});
		newEnemiePath.Push("-r---", new object[] {"---s-", "---R-"});
		newEnemiePath.Push("-r--P", new object[] {"----P", "r----"});
		newEnemiePath.Push("r--s-", new object[] {"-S-r-", "-r-rP"});
		newEnemiePath.Push("-cR--", new object[] {"--cs-", "-rc--"});
		newEnemiePath.Push("---R-", new object[] {"r--s-", "---s-"});
		// An s is added to the main pattern ("-r-s-") and to the second alternative ("Wp-s-").
		// That takes the row from 5 letters across its three patterns at level ten to 7.
		newEnemiePath.Push("-r-s-", new object[] {"p--r-", "Wp-s-"});
		newEnemiePath.Push("r--Pw", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--c-s", new object[] {"-c--r", "--s-c"});
		newEnemiePath.Push("r--r-", new object[] {"-r-Pw", "p--r-"});
		newEnemiePath.Push("-c-P-", new object[] {"r--c-", "-r-r-"});
		newEnemiePath.Push("R---r", new object[] {"-p-s-", "--rc-"});
		newEnemiePath.Push("--r--", new object[] {"r--r-", "S--P-"});
		newEnemiePath.Push("p--r-", new object[] {"-r--r", "-C-r-"});
		// Main pattern gains an r in the first lane ("r-C-r"), and the row before gains one in its
		// second alternative ("-C-r-").
		newEnemiePath.Push("r-C-r", new object[] {"r-c-P", "p---r"});
		newEnemiePath.Push("-r--P", new object[] {"---r-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"p-C--", "-s-r-"});
		newEnemiePath.Push("p--R-", new object[] {"-s---", "--r--"});
		newEnemiePath.Push("-s--r", new object[] {"-r-r-", "---P-"});
		newEnemiePath.Push("r--Pw", new object[] {"-p--r", "-r---"});
		newEnemiePath.Push("-cR--", new object[] {"---S-", "r--c-"});
		newEnemiePath.Push("r---R", new object[] {"c-S--", "--S-P"});
		newEnemiePath.Push("-p-r-", new object[] {"-r--P", "r--r-"});
		newEnemiePath.Push("---r-", new object[] {"r--r-", "-pr--"});
		// Main pattern gains an r in the last lane. With "-Sc--" and "-Sc-r" this row holds 9
		// letters across its three patterns, against 5 at level nine and 8 at level ten.
		newEnemiePath.Push("rcS-r", new object[] {"-Sc--", "-Sc-r"});
		newEnemiePath.Push("---S-", new object[] {"--r--", "---r-"});
		newEnemiePath.Push("--cr-", new object[] {"---c-", "---r-"});
		newEnemiePath.Push("-s--r", new object[] {"-p---", "-p---"});
		newEnemiePath.Push("-r---", new object[] {"--r--", "--c--"});
		newEnemiePath.Push("--S-r", new object[] {"---G-", "r----"});
		newEnemiePath.Push("C--G-", new object[] {"r--s-", "--CG-"});
		newEnemiePath.Push("-R---", new object[] {"--C--", "-s---"});
		newEnemiePath.Push("--r--", new object[] {"g--r-", "r----"});
		newEnemiePath.Push("-r--s", new object[] {"-----", "-g---"});
		newEnemiePath.Push("-s-r-", new object[] {"-r---", "--c--"});
		newEnemiePath.Push("-g--c", new object[] {"c--s-", "-s--G"});
		newEnemiePath.Push("-r---", new object[] {"---G-", "--s--"});
		newEnemiePath.Push("--s--", new object[] {"--s--", "-r---"});
		newEnemiePath.Push("-s--G", new object[] {"-r---", "-----"});
		newEnemiePath.Push("r----", new object[] {"---s-", "--R--"});
		newEnemiePath.Push("--r--", new object[] {"--r--", "--s--"});
		// Closing row stays dashes only at the hardest level too.
		newEnemiePath.Push("-----", new object[] {"-----", "-----"});
		// Nothing is cached, so every call repeats all 64 Push calls and returns a new array.
		return newEnemiePath;
	}
}
