/*
 * Stores a dictionary text asset (null if missing or not text) and a language name, both static
 * and process-wide.
 */
using UnityEngine;

public class Localization
{
	static TextAsset dictionary;
	static string language;
	
	public static void setDictionary(string path)
	{
		dictionary = Resources.Load(path) as TextAsset;
	}
	
	public static void setLanguage(string name)
	{
		language = name;
	}
}
