/*
 * Loads the English language file once, when the class is first used, and serves its strings by
 * numeric ID. The static constructor fills a list of valid TextLine entries sorted by ID, and
 * GetText runs a recursive binary search over that list through FindText. If reading fails the
 * list is left empty, so every lookup returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ImgUpdate
{
    class TextProcess
    {
        static List<TextLine> texts;

        static TextProcess()
        {
            string startPath = Application.StartupPath;
            // The file sits in a lang folder under the application's start directory.
            string filePath = startPath + "\\lang\\en-US.lang";

            texts = new List<TextLine>();
            try
            {
                // Encoding.Unicode reads the file as UTF-16 little-endian.
                using (StreamReader sr = new StreamReader(filePath, Encoding.Unicode))
                {
                    if (sr != null)
                    {
                        while (sr.EndOfStream == false)
                        {
                            string line = sr.ReadLine();
                            if (string.IsNullOrEmpty(line) == false)
                            {
                                TextLine text = new TextLine(line);
                                if (text.Ineffect)
                                {
                                    texts.Add(text);
                                }
                            }
                        }
                        // Sorting by ID is required for the binary search in FindText.
                        texts.Sort();
                    }
                }
            }

            catch
            {
                // Any read error discards lines already loaded, so lookups fall back to null.
                texts.Clear();
            }
        }

        public static string GetText(int textID)
        {
            if (texts != null)
            {
                // With an empty list maxIndex is -1, so FindText(0, -1) matches no branch and
                // returns null.
                int maxIndex = texts.Count - 1;
                return FindText(0, maxIndex, textID);
            }
            return null;
        }

        //二分法查找ID, 返回有效字符窜
        private static string FindText(int minIndex, int maxIndex, int id)
        {
            // Searches an inclusive index range; the bounds move to the midpoint itself rather
            // than past it, so a two-element range is checked directly to end the recursion.
            if (minIndex < maxIndex)
            {
                if ((maxIndex - minIndex) == 1)
                {
                    if (id == texts[minIndex].ID)
                    {
                        return texts[minIndex].Text; 
                    }
                    if (id == texts[maxIndex].ID)
                    {
                        return texts[maxIndex].Text; 
                    }
                    return null;
                }
                // Odd sums round up: min 1 and max 4 give mid 3, while min 0 and max 4 give mid 2.
                int temp = minIndex + maxIndex;
                int midIndex;
                if (temp % 2 == 0)
                {
                    midIndex = temp / 2;
                }
                else
                {
                    if (temp == 1)
                    {
                        midIndex = 0;
                    }
                    else
                    {
                        midIndex = (temp + 1) / 2;  //奇数加1变为偶数, 除以2结果算中间, 以免少0.5
                    }
                }

                if (id == texts[midIndex].ID)
                {
                    return texts[midIndex].Text;
                }
                if (id < texts[midIndex].ID)
                {
                    return FindText(minIndex, midIndex, id);
                }

                return FindText(midIndex, maxIndex, id);

            }

            // Reached only when the list holds a single entry.
            if (minIndex == maxIndex)
            {
                if (id == texts[minIndex].ID)
                {
                    return texts[minIndex].Text;
                }
                return null;
            }

            // Reached when maxIndex is below minIndex, as with an empty list.
            return null;
        }
    }
}
