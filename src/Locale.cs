using System;
using System.Collections.Generic;
using Server30;
using UnityEngine;

/// <summary>
/// The texts in the current language. The keys are the Korean texts; the table is the Locale text
/// asset in Resources: tab-separated, a header row of language names, then a row for each key.
/// </summary>
public class Locale
{
	public static eSupportLanguage language = eSupportLanguage.English;

	private static string[] languages;
	private static Dictionary<string, string[]> table;

	/// <summary>
	/// The key's text in the current language; the key itself when the language is Korean or no row
	/// has the key.
	/// </summary>
	public static string Text(string key)
	{
		if (table == null)
			LoadTable();

		int column = Array.IndexOf(languages, language.ToString());

		if (column >= 0 && table.TryGetValue(key, out string[] row) && column < row.Length)
			return row[column];

		return key;
	}

	private static void LoadTable()
	{
		string[] lines = Resources.Load<TextAsset>("Locale").text.Split('\n');

		languages = lines[0].TrimEnd('\r').Split('\t');
		table = new Dictionary<string, string[]>();

		for (int i = 1; i < lines.Length; i++)
		{
			string[] row = lines[i].TrimEnd('\r').Split('\t');
			table[row[0]] = row;
		}
	}
}
