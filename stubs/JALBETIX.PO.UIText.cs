// Stand-in for the maker's library JALBETIX.PO.UIText, which can't be had here:
// a gettext .po reader whose entries are found by their comment (the text id).
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JALBETIX.PO.UIText
{
    public class Catalog
    {
        private readonly Dictionary<string, string> byComment = new Dictionary<string, string>();

        /// <summary>
        /// Reads a .po file: each entry is "#. comment", msgid "..." and msgstr "..."
        /// (continued on following lines that are quoted strings).
        /// </summary>
        public void Load(string poPath)
        {
            byComment.Clear();
            string comment = null, msgid = null;
            StringBuilder current = null, msgstr = null;
            foreach (string raw in File.ReadAllLines(poPath, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("#."))
                {
                    Add(comment, msgid, msgstr);
                    comment = line.Substring(2).Trim();
                    msgid = null;
                    msgstr = null;
                    current = null;
                }
                else if (line.StartsWith("msgid "))
                {
                    current = new StringBuilder(Unquote(line.Substring(6)));
                    msgid = null;
                }
                else if (line.StartsWith("msgstr "))
                {
                    msgid = current == null ? string.Empty : current.ToString();
                    current = msgstr = new StringBuilder(Unquote(line.Substring(7)));
                }
                else if (line.StartsWith("\"") && current != null)
                {
                    current.Append(Unquote(line));
                }
            }
            Add(comment, msgid, msgstr);
        }

        private void Add(string comment, string msgid, StringBuilder msgstr)
        {
            if (string.IsNullOrEmpty(comment) || msgstr == null)
                return;
            string text = msgstr.ToString();
            byComment[comment] = text.Length > 0 ? text : msgid;
        }

        private static string Unquote(string quoted)
        {
            quoted = quoted.Trim();
            if (quoted.Length < 2 || quoted[0] != '"' || quoted[quoted.Length - 1] != '"')
                return string.Empty;
            StringBuilder text = new StringBuilder();
            for (int i = 1; i < quoted.Length - 1; i++)
            {
                char c = quoted[i];
                if (c == '\\' && i + 1 < quoted.Length - 1)
                {
                    c = quoted[++i];
                    c = c == 'n' ? '\n' : c == 't' ? '\t' : c;
                }
                text.Append(c);
            }
            return text.ToString();
        }

        /// <summary>
        /// The translated texts by their entry comment.
        /// </summary>
        public Dictionary<string, string> GettextByComment()
        {
            return new Dictionary<string, string>(byComment);
        }
    }
}
