/*
 * Looks up a word in a local SQLite database file and returns its text and meaning in a WordInfo;
 * each call opens and disposes its own connection, so calls share no state.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
namespace Word
{
    public class WordInfo
    {
        public string Word;
        public string Meaning;
        public string SoundMark;
    }

    class DbWord
    {
        public DbWord()
        {

        }
        public DbWord(string word)
        {

        }
        /// <summary>
        /// Returns a WordInfo with null fields when no row matches; a null word is queried as an
        /// empty string.
        /// </summary>
        public WordInfo GetWord(string word)
        {

            WordInfo wordInfo = new WordInfo();
            SQLiteConnection con = new SQLiteConnection(string.Format("Data Source={0};New=False;Version=3;Password=DB_PASSWORD_PLACEHOLDER", "wd1.db"));
            con.Open();
            using (con)
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM word  where word=@word ";
                cmd.Parameters.AddWithValue("@word", word ?? string.Empty);
                SQLiteDataReader reader = cmd.ExecuteReader();
                // If several rows match, each overwrites the previous values, so the last row read
                // wins.
                while (reader.Read())
                {
                    wordInfo.Word = reader.GetString(reader.GetOrdinal("word"));
                    wordInfo.Meaning = reader.GetString(reader.GetOrdinal("Meaning"));
                }
                reader.Close();
            }
            return wordInfo;
        }



    }
}
