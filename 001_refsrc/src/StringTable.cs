using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// The program's literal strings by id. The table is the data file StringTable.txt,
/// embedded in the assembly: one line an entry, "id&lt;TAB&gt;text", with \t, \n, \r, \0 and \\ escaped.
/// </summary>
internal static class StringTable
{
    private static readonly Dictionary<int, string> texts = Load();

    private static Dictionary<int, string> Load()
    {
        Dictionary<int, string> table = new Dictionary<int, string>();
        using (Stream stream = typeof(StringTable).Assembly.GetManifestResourceStream("StringTable.txt"))
        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                    table[int.Parse(line.Substring(0, tab), CultureInfo.InvariantCulture)] = Unescape(line.Substring(tab + 1));
            }
        }
        return table;
    }

    private static string Unescape(string text)
    {
        StringBuilder result = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\\' && i + 1 < text.Length)
            {
                c = text[++i];
                c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c == '0' ? '\0' : c;
            }
            result.Append(c);
        }
        return result.ToString();
    }

    /// <summary>
    /// Gets the text of an id; an id that the table lacks is an error of the program.
    /// </summary>
    public static string Get(int id)
    {
        string text;
        if (!texts.TryGetValue(id, out text))
            throw new KeyNotFoundException("StringTable: no text for id " + id);
        return text;
    }

    public static string GetString(int id) { return Get(id); }

    public static string Lookup(int id) { return Get(id); }
}
