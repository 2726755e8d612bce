/*
 * Loads the game's text strings for one language. Start picks the language whose code matches a
 * stored preference and collects each language file's display name. It then parses the active file
 * into an array indexed by text id and lets non-empty stored preferences replace entries. Both
 * file readers split on '#': the name is the text before the first '#', and each later id/text
 * pair fills one slot.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Language : MonoBehaviour
{
    /// <summary>
    /// Language codes matched against the stored preference; parallel to languageFiles and needs at
    /// least as many entries.
    /// </summary>
    public string[] languageStrings;
    public TextAsset[] languageFiles;
    public int prLanguages;
    public int prActiveLanguage;
    public string[] prLanguageNames;
    public string[] prTextAssets;
    
    public virtual void Start () {
        NativeBridge.GetDefaults();
        prLanguages = languageFiles.Length;
        prActiveLanguage = 0;
        
        var loadedLanguage = PlayerPrefs.GetString("YourLanguageKey");
 
        // The last matching code wins; with no match, language 0 stays active.
        for (var i = 0; i < prLanguages; i++) {
            if ( loadedLanguage == languageStrings[i])
                prActiveLanguage = i;
        }
                
        prLanguageNames = new string[prLanguages];

        for (var i = 0; i < prLanguages; i++) {
            prLanguageNames[i] = getLanguageName(languageFiles[i]);
        }

        prTextAssets = parseLanguageFile(languageFiles[prActiveLanguage]);
        updateRemoteText();
    }

    public virtual void updateRemoteText() {
        // Only ids 0 to 104 can be replaced; a missing or empty pref keeps the file's text.
        for (var i = 0; i < 105 && i < prTextAssets.Length; i++) {
            var temp = PlayerPrefs.GetString("TEXT_"+i,null);
            if (temp != null && !temp.Equals(System.String.Empty)) {
                prTextAssets[i] = temp;
            }
        }
    }

    public virtual void SetString(int key, string prefname) {
        var temp = PlayerPrefs.GetString(prefname,null);
        if (temp != null && !temp.Equals(System.String.Empty))
        {
            print("Setting string:"+key + " from pref:" + prefname+ " To: "+temp);
            // key must be a valid index into prTextAssets, or this assignment throws.
            prTextAssets[key] = temp;
        }
    }
    
    public virtual String getLanguageName(TextAsset txt) {
        var splitTextFind = txt.text.Split("#"[0]);
        return splitTextFind[0];
    }
    
    public virtual String[] parseLanguageFile(TextAsset txt) {
        // Expected format is name#id#text#id#text...: odd pieces are numeric ids, each followed by
        // its text.
        var splitTextFind = txt.text.Split("#"[0]);
        
        var biggestEntry = 0;
        var temp = "-2";
        for (var i = 0; i < splitTextFind.Length; i++) {
            if (i % 2 == 1) {
                temp = splitTextFind[i];
                biggestEntry = Mathf.Max(biggestEntry,int.Parse(temp));
            }
        }
        
        // Sized by the largest id, so ids may be sparse; unfilled slots read "#undefined#". Ids
        // must parse as non-negative integers.
        var texts = new String[biggestEntry+1];
        
        for (var i = 0; i < texts.Length; i++) 
            texts[i] = "#undefined#";
            
        
        for (var i = 0; i < splitTextFind.Length; i++) {
            if (i % 2 == 1) {
                temp = splitTextFind[i];
                texts[int.Parse(temp)] = splitTextFind[i + 1];
                // Drops each text's last character, e.g. "English#0#Hi" plus newline "#1#Bye" plus
                // newline yields "Hi" and "Bye"; an empty text makes Substring throw, and an id
                // with nothing after it reads past the split array.
                texts[int.Parse(temp)] = texts[int.Parse(temp)].Substring(0,texts[int.Parse(temp)].Length-1);
            }
        }
        
        return texts;
    }

    // Update is called once per frame
    public virtual void Update () {
    }
}
