/*
 * Parses one line of a language file in the form colon, hex ID, comma, text, and records whether
 * it parsed. The constructor sets Ineffect, ID and Text, and CompareTo orders lines by ID so a
 * list of them can be sorted and searched.
 */
using System;

namespace ImgUpdate
{
    class TextLine : IComparable<ImgUpdate.TextLine>
    {
        private const char CommentsFlag = ';';
        private const char StartFlag = ':';
        private const char SeparatorFlag = ',';
        private const char EscFlag = '\\';

        public bool Ineffect { get; private set; }
        public int ID { get; private set; }
        public string Text { get; private set; }


        // 输入文本，确定该行文字是否有效，有效则判析出ID值和字符窜
        public TextLine(string text)
        {
            // 从冒号开始起码得6个字符以才是有效文本行. 如果有效, 则Ineffect = true空
            if ((string.IsNullOrEmpty(text) == false) && 
                    (text[0] == StartFlag) && (text.Length >= 7))
            {
                // Stays false unless the ID parses and the text after the comma is non-empty; for
                // example ":1A,Open" gives ID 26 and Text "Open".
                this.Ineffect = false;
                int i = text.IndexOf(SeparatorFlag);    // find separator, 以逗号为分隔符
                // Requires at least one character between the colon and the first comma.
                if (i > 1)
                {
                    string temp = text.Substring(1, i - 1);

                    int textNumber;
                    // AllowHexSpecifier reads the ID as hex digits with no 0x prefix.
                    if (int.TryParse(temp, 
                                System.Globalization.NumberStyles.AllowHexSpecifier,
                                System.Globalization.CultureInfo.InvariantCulture, 
                                out textNumber))
                    {
                        this.ID = textNumber;
                        this.Text = text.Substring(i + 1, text.Length - i - 1);  // text

                        if (string.IsNullOrEmpty(this.Text) == false) 
                        {
                            this.Ineffect = true;
                        }
                    }
                }
            }
            else
            {
                this.Ineffect = false;
            }

        }

        /// <summary>
        /// Negative, zero or positive as this ID is below, equal to or above the other's.
        /// </summary>
        public int CompareTo(ImgUpdate.TextLine other)
        {
            return this.ID - other.ID;
        }
    }
}
