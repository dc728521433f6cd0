using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Word
{
    class SoundMark
    {
        /// <summary>
        /// Keys are single characters and no value is itself a key, so the order of replacement
        /// never turns one mark into another.
        /// </summary>
        Dictionary<string, string> words = new Dictionary<string, string>();
        //construct that add string to dictionary
        public SoundMark()
        {
            words.Add("0", "ɔ");
            words.Add("1", "ɑ");
            words.Add("2", "ə");
            words.Add("3", "ʌ");
            words.Add("4", "θ");
            words.Add("5", "ð");
            words.Add("6", "ʃ");
            words.Add("7", "ʒ");
            words.Add("8", "ŋ");
            words.Add("9", "æ");
            words.Add("/", "ε");
            words.Add("'", "ˈ");
            words.Add(",", "ˌ");
        }
        /// <summary>
        /// replace based the mark
        /// </summary>
        public string Convert(string source)
        {
            // A null source throws on the first Replace; an empty string comes back unchanged.
            string result = source;
            foreach (KeyValuePair<string, string> item in words)
            {
                result = result.Replace(item.Key, item.Value);
            }
            return result;
        }
    }
}
