/*
 * Loads a word list from a text file with one "word meaning" entry per line. Select builds the
 * path wordlist/<book>.txt, then stores the book name and the parsed entries in Configuration.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Word
{
    class WordFileReader
    {
        private List<WordInfo> words = new List<WordInfo>();

        public List<WordInfo> Read(string path)
        {
            // A missing file returns the list unchanged, so it keeps any earlier contents.
            if (File.Exists(path) == false)
            {
                return words;
            }
            words.Clear();
            
            StreamReader sr = new StreamReader(path, Encoding.Default);
            string line;
            while ((line = sr.ReadLine()) != null) 
            {
                line = line.Trim();
                Regex reg = new Regex("[a-zA-Z]+");
                Match m = reg.Match(line);
                if (m.Success == true && line != "")
                {
                    try
                    {
                        WordInfo word = new WordInfo();
                        // A line with letters but no space throws here and is skipped, e.g. "apple
                        // n. fruit" gives Word "apple", Meaning "n. fruit".
                        word.Word = line.Substring(0, line.IndexOf(' '));
                        word.Meaning = line.Substring(line.IndexOf(' ')).Trim();
                        words.Add(word);
                    }
                    catch { }
                }
            }
            sr.Close();

            return words;
        }

        public static void Select(string bookName)
        {
            WordFileReader wfr = new WordFileReader();
            Configuration.CurrentBook = bookName;
            Configuration.Words = wfr.Read(Path.Combine("wordlist", Configuration.CurrentBook + ".txt"));
        }
    }
}
