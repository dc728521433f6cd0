/*
 * Turns a digit-and-punctuation shorthand into phonetic symbols. The constructor fills a table
 * mapping each shorthand character to its symbol, and Convert applies every mapping to the input
 * string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Word
{
    class SoundMark
    {
        Dictionary<string, string> marks = new Dictionary<string, string>();
        //construct that add string to dictionary
        public SoundMark()
        {
            marks.Add("0", "ɔ");
            marks.Add("1", "ɑ");
            marks.Add("2", "ə");
            marks.Add("3", "ʌ");
            marks.Add("4", "θ");
            marks.Add("5", "ð");
            marks.Add("6", "ʃ");
            marks.Add("7", "ʒ");
            marks.Add("8", "ŋ");
            marks.Add("9", "æ");
            marks.Add("/", "ε");
            marks.Add("'", "ˈ");
            marks.Add(",", "ˌ");
        }
        /// <summary>
        /// replace based the mark
        /// </summary>
        public string Convert(string source)
        {
            string result = source;
            foreach (KeyValuePair<string, string> item in marks)
            {
                // Each key is a single ASCII character and no value contains a key, so the order
                // of replacements does not change the result, e.g. "s1t" becomes "sɑt".
                result = result.Replace(item.Key, item.Value);
            }
            return result;
        }
    }
}
