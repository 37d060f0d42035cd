using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using JALBETIX.IO;
using JALBETIX.PO.UIText;

/// <summary>
/// Static constructor builds the language list, picks the language saved in settings (or else the
/// first one found), and loads its catalog into Strings.
/// </summary>
static class LanguageManager
{
	#region SetTextHandler
	private delegate void SetTextHandler(object ctrl, string text);
	#endregion

	public static List<NameValuePair> Languages ;
	public static Dictionary<string, string> Strings;
	public static Catalog LoadedCatalog;


	/// <summary>
	/// Initialize the language class
	/// </summary>
	static LanguageManager()
	{
		Strings = new Dictionary<string, string>();
		LoadedCatalog = new Catalog();
		// If the folder cannot be read or holds no usable file, Strings stays empty, so
		// GetTextById returns null.
		if (!PopulateLanguageList() || Languages.Count == 0) return;

		string languageFile = string.Empty;
		foreach (NameValuePair  f in Languages)
		{
			if (f.Name() == JALBETIX.DP015.Properties.Settings.Default.Language)
			{
				languageFile = f.Name();
				break;
			}
		}
		// No saved language matched a listed file, so the first one becomes the setting and is
		// saved.
		if (string.IsNullOrEmpty(languageFile))
		{
			languageFile = Languages[0].Name();
			JALBETIX.DP015.Properties.Settings.Default.Language = languageFile;
			JALBETIX.DP015.Properties.Settings.Default.Save();
		}

		string filepath = Application.StartupPath + "/lang/" + languageFile + ".po";
		// Load failures are swallowed and Strings keeps the empty dictionary.
		try
		{
			LoadedCatalog.Load(filepath);
			Strings = LoadedCatalog.GettextByComment();
		}
		catch
		{
		}
	}

	/// <summary>
	/// update ctrl text, if ctrl is lable, use invoke to update it
	/// </summary>
	/// <param name="ctrl">the control to be updated</param>
	/// <param name="text">new text</param>
	public static void SetLabelText(object ctrl, string text)
	{
		Label lbl = ctrl as Label;
		if (lbl != null)
		{
			// Invoke re-enters this method on the UI thread, where InvokeRequired is false.
			// Controls that are not a Label are ignored.
			if (lbl.InvokeRequired)
			{
				SetTextHandler _setText = new SetTextHandler(SetLabelText);
				object[] ps = new object[2] { ctrl, text };
				lbl.Invoke(_setText, ps);
			}
			else
			{
				if (lbl.IsHandleCreated) lbl.Text = text;
			}
		}
	}

	/// <summary>
	/// Fills the language list with the language files found in the lang folder.
	/// </summary>
	/// <returns>false if the folder could not be read</returns>
	private static bool PopulateLanguageList()
	{
		try
		{
			Languages = new List<NameValuePair>();
			string langDir = Application.StartupPath + "/lang/";
			DirectoryInfo dir = new DirectoryInfo(langDir);
			FileInfo[] files = dir.GetFiles(StringTable.Get(1259964620));
			if (files != null)
			{
				foreach (FileInfo file in files)
				{
					string path = Application.StartupPath + "/lang/" + file.Name;
					string languageName = ReadLanguageName(path);
					if (!string.IsNullOrEmpty(languageName))
					{
						// The key is the file name without ".po". The constructor rebuilds the
						// path from it.
						Languages.Add(new NameValuePair(file.Name.Replace(".po", string.Empty), languageName));
					}
				}
			}
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Reads the display name of a language file.
	/// </summary>
	/// <param name="path">language file to read</param>
	/// <returns>the language name, or null if it could not be read</returns>
	private static string ReadLanguageName(string path)
	{
		try
		{
			Catalog languageCatalog = new Catalog();
			languageCatalog.Load(path);
			Dictionary<string, string> texts = languageCatalog.GettextByComment();
			// A file without this entry throws KeyNotFoundException, which is caught and turns
			// into null.
			return texts[StringTable.Get(1259964625)];
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Gets the text of the loaded language for the given id.
	/// </summary>
	/// <param name="id">text id</param>
	/// <returns>the text, or null if no language is loaded</returns>
	public static string GetTextById(int id)
	{
		if (Strings != null && Strings.Count > 0)
		{
			// Upper-case hex, at least four digits: 26 gives "001A", 70000 gives "11170". A key
			// missing from the catalog throws KeyNotFoundException.
			string key = Convert.ToString(id, 16).ToUpper().PadLeft(4, '0');
			return Strings[key];
		}
		return null;
	}

	/// <summary>
	/// Shortens a text that is longer than the given length.
	/// </summary>
	/// <param name="text">text to shorten</param>
	/// <param name="maxLength">maximum length</param>
	/// <returns>the shortened text</returns>
	public static string TruncateText(string text, int maxLength)
	{
		if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
			return text;

		// Keeps the first maxLength-2 characters and the last one: "abcdefghij" with 6 gives
		// "abcd", the inserted text, then "j". maxLength must be at least 2 or Substring throws.
		return text.Substring(0, maxLength - 2) + StringTable.Get(1259964646) + text.Substring(text.Length - 1, 1);
	}
}
