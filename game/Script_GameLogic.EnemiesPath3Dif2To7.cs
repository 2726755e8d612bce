/*
 * Builds the third route's enemy layouts, one method per difficulty level from two to seven. Each
 * method returns a fresh UnityScript Array filled by repeated Push calls. Every call appends one
 * row of three five-character patterns in order, so the patterns sit in consecutive groups of
 * three and row n (counting from zero) occupies elements 3n to 3n+2. All six methods push 64 rows,
 * giving 192 patterns, and they share most rows word for word, with a higher level mostly turning
 * dashes in chosen rows into extra letters. The methods keep no state and can be called in any
 * order.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class Script_GameLogic : MonoBehaviour
{
    /// <summary>
    /// Level two layout, which the other levels build on: levels three to seven keep its row count
    /// and row order and differ only in chosen rows. Because the method is virtual, a subclass can
    /// replace this one level's layout without touching the others.
    /// </summary>
    public virtual Array setEnemiesPath3Dif2()
    {
        // A new Array is built on every call, so a caller that consumes or edits the returned
        // layout does not change what the next call returns.
        Array array = new Array();
        // The all-dash first and third rows place no enemy, so the layout opens with quiet rows
        // around the first enemies in the second row.
        array.Push("-----", "-----", "-----");
        // Character position is the lane: in "----R" the R is at index 4, the fifth lane, and in
        // "-R---" it is at index 1, the second lane. Every string must stay exactly five
        // characters long and every call must pass exactly three strings, or all later rows shift
        // out of their groups of three.
        array.Push("----R", "-R---", "-----");
        array.Push("-----", "-----", "-----");
        array.Push("r----", "-----", "----R");
        array.Push("-----", "-----", "-s---");
        array.Push("--w--", "-w---", "----W");
        array.Push("-----", "--r--", "-----");
        array.Push("---s-", "-----", "-----");
        array.Push("--S--", "----r", "-r---");
        array.Push("r----", "-r---", "----r");
        array.Push("-r--r", "-----", "-s---");
        array.Push("-----", "--C--", "-----");
        array.Push("---S-", "-----", "s---C");
        array.Push("-r--c", "r----", "--R--");
        array.Push("--C--", "-c-s-", "---r-");
        array.Push("r--s-", "-r---", "s-c--");
        array.Push("----r", "r----", "---C-");
        array.Push("---S-", "--s--", "-s---");
        array.Push("-C--W", "----C", "C----");
        array.Push("r----", "-r---", "-----");
        array.Push("---s-", "-----", "--s--");
        array.Push("R----", "--R--", "--r--");
        array.Push("--r--", "r--s-", "----r");
        array.Push("-r---", "-----", "--S--");
        array.Push("-----", "-----", "--s--");
        array.Push("r----", "----r", "---r-");
        array.Push("-s-R-", "-s-R-", "r--W-");
        array.Push("--r--", "-----", "-r---");
        // The rows from here through the "a-a--" row are built almost entirely from a and A. The
        // densest of them, "---aA", "a-aa-", "a--a-" below, places 2 + 3 + 2 = 7 enemies in one
        // row.
        array.Push("a----", "a---r", "--S--");
        array.Push("---s-", "-s---", "s----");
        array.Push("r--a-", "---ar", "---ar");
        array.Push("--a--", "-a---", "-a---");
        array.Push("a--a-", "--aa-", "--aa-");
        array.Push("--A--", "-A---", "-A---");
        array.Push("a--r-", "--A--", "r-A--");
        array.Push("a-A--", "a---a", "-a--A");
        array.Push("---a-", "-A---", "A----");
        array.Push("-aa--", "----a", "--a-A");
        array.Push("---aA", "a-aa-", "a--a-");
        array.Push("-A--a", "-aA--", "-a--A");
        array.Push("-A--a", "aA---", "aa---");
        array.Push("--Aaa", "-aaA-", "-aA-A");
        array.Push("a--aA", "-a-a-", "a--a-");
        array.Push("---a-", "--a--", "-A---");
        array.Push("--A--", "A--a-", "a--Aa");
        array.Push("a--a-", "--a-a", "a-a--");
        array.Push("----A", "-A---", "--A--");
        array.Push("a-a--", "---a-", "---a-");
        // After the a and A stretch the layout returns to rows of r and s.
        array.Push("---r-", "-r---", "--r--");
        array.Push("a----", "----a", "a----");
        array.Push("---A-", "-A---", "---A-");
        array.Push("r-S--", "r-S--", "-s--r");
        array.Push("-----", "----s", "--s--");
        array.Push("-R---", "-R---", "R----");
        array.Push("-----", "---r-", "--rr-");
        array.Push("-r--s", "s----", "s----");
        array.Push("--r--", "--r--", "-r---");
        // The letters g and G appear only in these closing rows, and the last row holds a single g
        // in the first lane of its third pattern.
        array.Push("g----", "----G", "---G-");
        array.Push("-r-s-", "-----", "--r--");
        array.Push("-----", "--s--", "-----");
        array.Push("----G", "-g---", "-s--G");
        array.Push("r----", "r----", "-r---");
        array.Push("-----", "----G", "-----");
        array.Push("-----", "-----", "g----");
        // 64 Push calls of three patterns each leave 192 elements in the returned array.
        return array;
    }

    /// <summary>
    /// Level three repeats level two row for row through the twenty-sixth row and adds enemies only
    /// after it. For example, the twenty-seventh row's "r--W-" becomes "r--Wc", and the empty
    /// middle pattern "-----" in the row after it becomes "--c--".
    /// </summary>
    public virtual Array setEnemiesPath3Dif3()
    {
        Array array = new Array();
        array.Push("-----", "-----", "-----");
        array.Push("----R", "-R---", "-----");
        array.Push("-----", "-----", "-----");
        array.Push("r----", "-----", "----R");
        array.Push("-----", "-----", "-s---");
        array.Push("--w--", "-w---", "----W");
        array.Push("-----", "--r--", "-----");
        array.Push("---s-", "-----", "-----");
        array.Push("--S--", "----r", "-r---");
        array.Push("r----", "-r---", "----r");
        array.Push("-r--r", "-----", "-s---");
        array.Push("-----", "--C--", "-----");
        array.Push("---S-", "-----", "s---C");
        array.Push("-r--c", "r----", "--R--");
        array.Push("--C--", "-c-s-", "---r-");
        array.Push("r--s-", "-r---", "s-c--");
        array.Push("----r", "r----", "---C-");
        array.Push("---S-", "--s--", "-s---");
        array.Push("-C--W", "----C", "C----");
        array.Push("r----", "-r---", "-----");
        array.Push("---s-", "-----", "--s--");
        array.Push("R----", "--R--", "--r--");
        array.Push("--r--", "r--s-", "----r");
        array.Push("-r---", "-----", "--S--");
        array.Push("-----", "-----", "--s--");
        array.Push("r----", "----r", "---r-");
        array.Push("-s-R-", "-s-R-", "r--Wc");
        array.Push("--r--", "--c--", "-r---");
        array.Push("a---c", "a---r", "--S--");
        array.Push("---s-", "-s---", "s----");
        array.Push("r--a-", "---ar", "---ar");
        array.Push("--a--", "-a---", "-a---");
        array.Push("a--a-", "--aa-", "--aa-");
        // Compared with level two, this row gains an a beside the A in its first pattern. The
        // "-Aa--" and "A--a-" row below gains two a enemies.
        array.Push("-aA--", "-A---", "-A---");
        array.Push("a--r-", "--A--", "r-A--");
        array.Push("a-A--", "a---a", "-a--A");
        array.Push("---a-", "-Aa--", "A--a-");
        array.Push("-aa--", "----a", "--a-A");
        array.Push("---aA", "a-aa-", "a--a-");
        array.Push("-A--a", "-aA--", "-a--A");
        array.Push("-A--a", "aA---", "aa---");
        array.Push("--Aaa", "-aaA-", "-aA-A");
        array.Push("a--aA", "-a-a-", "a--a-");
        array.Push("---a-", "--a--", "-A---");
        array.Push("--A--", "A--a-", "a--Aa");
        array.Push("a--a-", "--a-a", "a-a--");
        array.Push("----A", "-A---", "--A--");
        array.Push("a-a--", "---a-", "---a-");
        array.Push("---r-", "-r---", "--r--");
        array.Push("a----", "----a", "a----");
        array.Push("---A-", "-A---", "---A-");
        array.Push("r-S--", "r-S--", "-s--r");
        // The closing rows from here also gain single r and s enemies over level two, while the g
        // and G rows stay the same.
        array.Push("-----", "-s--s", "--s--");
        array.Push("-R---", "-R---", "R----");
        array.Push("-s---", "---r-", "--rr-");
        array.Push("-r--s", "s----", "s--s-");
        array.Push("--r--", "--r--", "-r---");
        array.Push("g----", "----G", "---G-");
        array.Push("-r-s-", "-----", "--r--");
        array.Push("-----", "--s--", "-r---");
        array.Push("----G", "-g---", "-s--G");
        array.Push("r----", "r-r--", "-r---");
        array.Push("--r--", "----G", "-----");
        array.Push("-----", "-----", "g----");
        return array;
    }

    /// <summary>
    /// Level four starts from level three and adds enemies even in early rows. The eighth row
    /// changes from "---s-", "-----", "-----" to "s--s-", "--s--", "--s--", going from one s to
    /// four.
    /// </summary>
    public virtual Array setEnemiesPath3Dif4()
    {
        Array array = new Array();
        array.Push("-----", "-----", "-----");
        array.Push("----R", "-R---", "-----");
        array.Push("-----", "-----", "-----");
        array.Push("r----", "-----", "----R");
        array.Push("-----", "-----", "-s---");
        array.Push("--w--", "-w---", "----W");
        array.Push("-----", "--r--", "-----");
        array.Push("s--s-", "--s--", "--s--");
        array.Push("--S--", "----r", "-r---");
        array.Push("r----", "-r---", "----r");
        array.Push("-r--r", "-----", "-s---");
        array.Push("-----", "--C--", "-----");
        array.Push("---S-", "-----", "s---C");
        array.Push("-r--c", "r----", "--R--");
        array.Push("--C--", "-c-s-", "---r-");
        array.Push("r--s-", "-r---", "s-c--");
        array.Push("----r", "r----", "---C-");
        array.Push("---S-", "--s--", "-s---");
        array.Push("-C--W", "----C", "C----");
        array.Push("r----", "-r---", "-----");
        array.Push("---s-", "-----", "--s--");
        array.Push("R----", "--R--", "--r--");
        array.Push("--r--", "r--s-", "----r");
        array.Push("-r---", "-----", "--S--");
        // A c now fills a first pattern that was empty at level three.
        array.Push("---c-", "-----", "--s--");
        array.Push("r----", "----r", "---r-");
        array.Push("-s-R-", "-s-R-", "r--Wc");
        array.Push("--r--", "--c--", "-r---");
        array.Push("a---c", "a---r", "--S--");
        // Two c enemies are added to the second and third patterns, which at level three held only
        // one s each.
        array.Push("---s-", "-s-c-", "sc---");
        array.Push("r--a-", "---ar", "---ar");
        array.Push("--a--", "-a---", "-a---");
        array.Push("a--a-", "--aa-", "--aa-");
        array.Push("-aA--", "-A---", "-A---");
        array.Push("a--r-", "--A--", "r-A--");
        array.Push("a-A--", "a---a", "-a--A");
        array.Push("---a-", "-Aa--", "A--a-");
        array.Push("-aa--", "----a", "--a-A");
        array.Push("---aA", "a-aa-", "a--a-");
        array.Push("-A--a", "-aA--", "-a--A");
        array.Push("-A--a", "aA---", "aa---");
        array.Push("--Aaa", "-aaA-", "-aA-A");
        array.Push("a--aA", "-a-a-", "a--a-");
        array.Push("---a-", "--a--", "-A---");
        array.Push("--A--", "A--a-", "a--Aa");
        array.Push("a--a-", "--a-a", "a-a--");
        array.Push("----A", "-A---", "--A--");
        array.Push("a-a--", "---a-", "---a-");
        array.Push("---r-", "-r---", "--r--");
        // This row grows from "a----", "----a", "a----" to two a enemies per pattern, six in all.
        array.Push("a---a", "--a-a", "a---a");
        array.Push("---A-", "-A---", "---A-");
        array.Push("r-S--", "r-S--", "-s--r");
        array.Push("---r-", "-s--s", "--s--");
        array.Push("-R---", "-R---", "R---r");
        array.Push("-s---", "---r-", "--rr-");
        array.Push("-r--s", "s-r--", "s--s-");
        array.Push("--r--", "--r--", "-r---");
        array.Push("g----", "----G", "---G-");
        array.Push("-r-s-", "-----", "--r--");
        array.Push("-----", "--s--", "-r---");
        array.Push("----G", "-g---", "-s--G");
        array.Push("r----", "r-r--", "-r---");
        array.Push("--r--", "----G", "-----");
        array.Push("-----", "-----", "g----");
        return array;
    }

    /// <summary>
    /// Level five keeps level four's opening rows and adds enemies mainly in the twentieth to
    /// twenty-sixth rows, plus two rows near the end that gain A enemies.
    /// </summary>
    public virtual Array setEnemiesPath3Dif5()
    {
        Array array = new Array();
        array.Push("-----", "-----", "-----");
        array.Push("----R", "-R---", "-----");
        array.Push("-----", "-----", "-----");
        array.Push("r----", "-----", "----R");
        array.Push("-----", "-----", "-s---");
        array.Push("--w--", "-w---", "----W");
        array.Push("-----", "--r--", "-----");
        array.Push("s--s-", "--s--", "--s--");
        array.Push("--S--", "----r", "-r---");
        array.Push("r----", "-r---", "----r");
        array.Push("-r--r", "-----", "-s---");
        array.Push("-----", "--C--", "-----");
        array.Push("---S-", "-----", "s---C");
        array.Push("-r--c", "r----", "--R--");
        array.Push("--C--", "-c-s-", "---r-");
        array.Push("r--s-", "-r---", "s-c--");
        array.Push("----r", "r----", "---C-");
        array.Push("---S-", "--s--", "-s---");
        array.Push("-C--W", "----C", "C----");
        array.Push("r----", "-r---", "----c");
        array.Push("-r-s-", "-c---", "--s--");
        array.Push("R----", "--R--", "--r--");
        // Both outer lanes gain an enemy here: the first pattern gets a c in its fifth lane, and
        // the third pattern gets an r in its first lane.
        array.Push("--r-c", "r--s-", "r---r");
        array.Push("-r---", "-r---", "--S--");
        array.Push("---c-", "-s---", "--s--");
        array.Push("r--s-", "----r", "-s-r-");
        array.Push("-s-R-", "-s-R-", "r--Wc");
        array.Push("--r--", "--c--", "-r---");
        array.Push("a---c", "a---r", "--S--");
        array.Push("---s-", "-s-c-", "sc---");
        array.Push("r--a-", "---ar", "---ar");
        array.Push("--a--", "-a---", "-a---");
        array.Push("a--a-", "--aa-", "--aa-");
        array.Push("-aA--", "-A---", "-A---");
        array.Push("a--r-", "--A--", "r-A--");
        array.Push("a-A--", "a---a", "-a--A");
        array.Push("---a-", "-Aa--", "A--a-");
        array.Push("-aa--", "----a", "--a-A");
        array.Push("---aA", "a-aa-", "a--a-");
        array.Push("-A--a", "-aA--", "-a--A");
        array.Push("-A--a", "aA---", "aa---");
        array.Push("--Aaa", "-aaA-", "-aA-A");
        array.Push("a--aA", "-a-a-", "a--a-");
        array.Push("---a-", "--a--", "-A---");
        array.Push("--A--", "A--a-", "a--Aa");
        array.Push("a--a-", "--a-a", "a-a--");
        array.Push("----A", "-A---", "--A--");
        array.Push("a-a--", "---a-", "---a-");
        array.Push("---r-", "-r---", "--r--");
        array.Push("a---a", "--a-a", "a---a");
        array.Push("---A-", "-A---", "---A-");
        array.Push("r-S--", "r-S--", "-s--r");
        // A enemies appear in this row and the next, where level four had none. This row has an A
        // in the first lane of its third pattern, and the row below has one in the fourth lane of
        // its first two patterns.
        array.Push("---r-", "-s--s", "A-s--");
        array.Push("-R-A-", "-R-A-", "R---r");
        array.Push("-s---", "---r-", "--rr-");
        array.Push("-r--s", "s-r--", "s--s-");
        array.Push("--r--", "--r--", "-r---");
        array.Push("g----", "----G", "---G-");
        array.Push("-r-s-", "-----", "--r--");
        array.Push("-----", "--s--", "-r---");
        array.Push("----G", "-g---", "-s--G");
        array.Push("r----", "r-r--", "-r---");
        array.Push("--r--", "----G", "-----");
        array.Push("-----", "-----", "g----");
        return array;
    }

    /// <summary>
    /// Level six builds on level five by filling more early rows, for example the fourth row's
    /// empty middle pattern becomes "---s-". It also adds a and c enemies to the rows after the a
    /// and A stretch.
    /// </summary>
    public virtual Array setEnemiesPath3Dif6()
    {
        Array array = new Array();
        array.Push("-----", "-----", "-----");
        array.Push("----R", "-R---", "-----");
        array.Push("-----", "-----", "-----");
        array.Push("r----", "---s-", "----R");
        array.Push("---s-", "-----", "-s---");
        array.Push("--w--", "-w---", "----W");
        array.Push("-----", "--r--", "s----");
        array.Push("s--s-", "--s--", "--s--");
        array.Push("--S--", "----r", "-r---");
        array.Push("r----", "-r---", "----r");
        array.Push("-r--r", "-----", "-s---");
        // The twelfth row grows from one C to three enemies, with an r in the first lane of the
        // first pattern and in the third lane of the third pattern.
        array.Push("r----", "--C--", "--r--");
        array.Push("---S-", "---r-", "s---C");
        array.Push("-r--c", "r----", "--R--");
        array.Push("--C--", "-c-s-", "---r-");
        array.Push("r--s-", "-r---", "s-c--");
        array.Push("----r", "r----", "---C-");
        array.Push("---S-", "--s--", "-s---");
        array.Push("-C--W", "----C", "C----");
        array.Push("r----", "-r---", "----c");
        array.Push("-r-s-", "-c---", "--s--");
        array.Push("R----", "--R--", "--r--");
        array.Push("--r-c", "r--s-", "r---r");
        array.Push("-r---", "-r---", "--S--");
        array.Push("---c-", "-s---", "--s--");
        array.Push("r--s-", "----r", "-s-r-");
        array.Push("-s-R-", "-s-R-", "r--Wc");
        array.Push("--r--", "--c--", "-r---");
        array.Push("a---c", "a---r", "--S--");
        array.Push("---s-", "-s-c-", "sc---");
        array.Push("r--a-", "---ar", "---ar");
        array.Push("--a--", "-a---", "-a---");
        array.Push("a--a-", "--aa-", "--aa-");
        array.Push("-aA--", "-A---", "-A---");
        array.Push("a--r-", "--A--", "r-A--");
        array.Push("a-A--", "a---a", "-a--A");
        array.Push("---a-", "-Aa--", "A--a-");
        array.Push("-aa--", "----a", "--a-A");
        array.Push("---aA", "a-aa-", "a--a-");
        array.Push("-A--a", "-aA--", "-a--A");
        array.Push("-A--a", "aA---", "aa---");
        array.Push("--Aaa", "-aaA-", "-aA-A");
        array.Push("a--aA", "-a-a-", "a--a-");
        array.Push("---a-", "--a--", "-A---");
        array.Push("--A--", "A--a-", "a--Aa");
        array.Push("a--a-", "--a-a", "a-a--");
        array.Push("----A", "-A---", "--A--");
        array.Push("a-a--", "---a-", "---a-");
        array.Push("---r-", "-r---", "-ar--");
        array.Push("a---a", "--a-a", "a---a");
        array.Push("-a-A-", "-A---", "-c-A-");
        // Compared with level five, the first two patterns each gain an enemy in the fifth lane, a
        // c and an a, so this row holds eight enemies.
        array.Push("r-S-c", "r-S-a", "-s--r");
        array.Push("---r-", "-s--s", "A-s--");
        array.Push("-R-A-", "-RcA-", "R---r");
        array.Push("-s---", "---r-", "--rr-");
        array.Push("-r--s", "s-r--", "s--s-");
        array.Push("--r--", "--r--", "-r---");
        array.Push("g----", "----G", "---G-");
        array.Push("-r-s-", "-----", "--r--");
        array.Push("-----", "--s--", "-r---");
        array.Push("----G", "-g---", "-s--G");
        array.Push("r----", "r-r--", "-r---");
        array.Push("--r--", "----G", "-----");
        array.Push("-----", "-----", "g----");
        return array;
    }

    /// <summary>
    /// Level seven, the highest level here, repeats level six and adds enemies mostly in late rows.
    /// Its last change is in the third row from the end, where "-r---" becomes "-r-s-".
    /// </summary>
    public virtual Array setEnemiesPath3Dif7()
    {
        Array array = new Array();
        array.Push("-----", "-----", "-----");
        array.Push("----R", "-R---", "-----");
        array.Push("-----", "-----", "-----");
        array.Push("r----", "---s-", "----R");
        array.Push("---s-", "-----", "-s---");
        array.Push("--w--", "-w---", "----W");
        array.Push("-----", "--r--", "s----");
        array.Push("s--s-", "--s--", "--s--");
        array.Push("--S--", "----r", "-r---");
        array.Push("r----", "-r---", "----r");
        array.Push("-r--r", "-----", "-s---");
        array.Push("r----", "--C--", "--r--");
        array.Push("---S-", "---r-", "s---C");
        array.Push("-r--c", "r----", "--R--");
        array.Push("--C--", "-c-s-", "---r-");
        array.Push("r--s-", "-r---", "s-c--");
        array.Push("----r", "r----", "---C-");
        array.Push("---S-", "--s--", "-s---");
        array.Push("-C--W", "----C", "C----");
        array.Push("r----", "-r---", "----c");
        array.Push("-r-s-", "-c---", "--s--");
        array.Push("R----", "--R--", "--r--");
        array.Push("--r-c", "r--s-", "r---r");
        array.Push("-r---", "-r---", "--S--");
        array.Push("---c-", "-s---", "--s--");
        array.Push("r--s-", "----r", "-s-r-");
        array.Push("-s-R-", "-s-R-", "r--Wc");
        array.Push("--r--", "--c--", "-r---");
        array.Push("a---c", "a---r", "--S--");
        array.Push("---s-", "-s-c-", "sc---");
        array.Push("r--a-", "---ar", "---ar");
        array.Push("--a--", "-a---", "-a---");
        array.Push("a--a-", "--aa-", "--aa-");
        // Two a enemies join the fifth lane of the second and third patterns, which at level six
        // held a single A each.
        array.Push("-aA--", "-A--a", "-A--a");
        array.Push("a--r-", "--A--", "r-A--");
        array.Push("a-A--", "a---a", "-a--A");
        array.Push("-a-a-", "-Aa--", "A--a-");
        array.Push("-aa--", "----a", "--a-A");
        array.Push("---aA", "a-aa-", "a--a-");
        array.Push("-A--a", "-aA--", "-a--A");
        array.Push("-A--a", "aA---", "aa---");
        array.Push("--Aaa", "-aaA-", "-aA-A");
        array.Push("a--aA", "-a-a-", "a--a-");
        array.Push("---a-", "--a--", "-A---");
        array.Push("--A--", "A--a-", "a--Aa");
        array.Push("a--a-", "--a-a", "a-a--");
        array.Push("----A", "-A---", "--A--");
        array.Push("a-a--", "---a-", "---a-");
        // This replaces level six's "---r-", "-r---", "-ar--" row and raises it from four enemies
        // to seven.
        array.Push("-r-r-", "-r-r-", "-ar-r");
        array.Push("a---a", "--a-a", "a---a");
        array.Push("-a-A-", "-A---", "-c-A-");
        array.Push("r-S-c", "r-S-a", "-s--r");
        array.Push("c--r-", "-s--s", "A-s--");
        array.Push("-R-A-", "-RcA-", "R---r");
        // A c lands in the fifth lane of the middle pattern and in the second lane of the third
        // pattern, next to its two r enemies.
        array.Push("-s---", "---rc", "-crr-");
        array.Push("-r--s", "s-r--", "s--s-");
        array.Push("--r--", "--r--", "-r---");
        array.Push("g----", "----G", "---G-");
        array.Push("-r-s-", "-s---", "--r--");
        array.Push("-----", "--s--", "-r---");
        // Beyond level six, this row adds an s in the third lane of its first pattern, beside the
        // G in the fifth lane.
        array.Push("--s-G", "-g---", "-s--G");
        array.Push("r----", "r-r--", "-r-s-");
        array.Push("--r--", "----G", "-----");
        array.Push("-----", "-----", "g----");
        return array;
    }
}
