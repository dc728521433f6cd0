/*
 * Checks dictionary look-up, phonetic conversion, word-file parsing and book selection against
 * fixed sample data. The look-up and selection tests depend on a dictionary and a book already
 * present where the code looks for them.
 */
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace Word.Tests
{
    public class WordTests
    {
        [Fact]
        public void GetWordReadsTheMeaningFromTheEncryptedDictionary()
        {
            // Opened minus closed connections before the call. An equal count afterwards shows
            // that GetWord closes every connection it opens.
            long open = SQLiteConnection.OpenCount - SQLiteConnection.CloseCount;
            Assert.Equal("['9pl] n. 苹果", new DbWord().GetWord("apple").Meaning);
            Assert.Equal(open, SQLiteConnection.OpenCount - SQLiteConnection.CloseCount);
        }

        [Fact]
        public void GetWordOfAnUnknownWordGivesNoMeaning()
        {
            Assert.Null(new DbWord().GetWord("zzz").Meaning);
        }

        [Fact]
        public void ConvertTurnsDigitCodeIntoPhoneticSymbols()
        {
            // Pins one sample of the digit code in a meaning turning into phonetic symbols.
            Assert.Equal("[ˈæpl]", new SoundMark().Convert("['9pl]"));
        }

        [Fact]
        public void ReadSplitsLinesIntoWordAndMeaning()
        {
            string path = Path.GetTempFileName();
            // The word is the text before the first space, and everything after it is the meaning.
            File.WriteAllText(path, "apple ['9pl] n. 苹果\n");
            WordInfo word = Assert.Single(new WordFileReader().Read(path));
            Assert.Equal("apple", word.Word);
            Assert.Equal("['9pl] n. 苹果", word.Meaning);
        }

        [Fact]
        public void ReadSkipsLinesWithoutLetterOrSpaceAndKeepsWordsWhenFileIsMissing()
        {
            string path = Path.GetTempFileName();
            // "123 456" has no letter and "alone" has no space, so only the ship line yields a
            // word.
            File.WriteAllText(path, "123 456\nalone\nship [6ip] n. 船\n");
            WordFileReader reader = new WordFileReader();
            Assert.Equal("ship", Assert.Single(reader.Read(path)).Word);
            // A missing path returns the words from the previous read instead of throwing.
            Assert.Equal("ship", Assert.Single(reader.Read(path + ".missing")).Word);
        }

        [Fact]
        public void SelectLoadsTheNamedBook()
        {
            WordFileReader.Select("生词本");
            Assert.Equal("生词本", Configuration.CurrentBook);
            Assert.Equal("apple", Configuration.Words[0].Word);
            // An unknown book still becomes current, but its word list is empty rather than null.
            WordFileReader.Select("no such book");
            Assert.Equal("no such book", Configuration.CurrentBook);
            Assert.Empty(Configuration.Words);
        }
    }
}
