/*
 * Builds a window that lists the words of a chosen word-list book and looks up one typed word. At
 * startup it fills the drop-down from the .txt files in the wordlist folder and selects the first
 * one. That selection fires the handler, which loads the book through WordFileReader.Select into
 * the shared Configuration fields and redraws the list from them. The look-up button queries
 * DbWord on its own and leaves the loaded book untouched.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Word
{
    class MainForm : Form
    {
        ComboBox books = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        ListBox words = new ListBox { Top = 30, Width = 480, Height = 250 };
        TextBox input = new TextBox { Top = 290, Width = 150 };
        Button lookUp = new Button { Text = "Look up", Top = 290, Left = 160 };
        Label meaning = new Label { Top = 293, Left = 245, Width = 240 };
        /// <summary>
        /// One converter serves both the list and the look-up result, so meanings read the same in
        /// each.
        /// </summary>
        SoundMark soundMark = new SoundMark();

        public MainForm()
        {
            ClientSize = new Size(490, 320);
            Controls.AddRange(new Control[] { books, words, input, lookUp, meaning });
            books.SelectedIndexChanged += (sender, e) =>
            {
                // Must run first, because the title and the list below read the fields that this
                // call sets.
                WordFileReader.Select((string)books.SelectedItem);
                Text = Configuration.CurrentBook;
                words.Items.Clear();
                foreach (WordInfo word in Configuration.Words)
                {
                    words.Items.Add(word.Word + "  " + soundMark.Convert(word.Meaning));
                }
            };
            lookUp.Click += (sender, e) =>
            {
                WordInfo word = new DbWord().GetWord(input.Text);
                // A null meaning marks a word missing from the dictionary.
                meaning.Text = word.Meaning == null ? "not found" : soundMark.Convert(word.Meaning);
            };
            // The folder is resolved against the working directory, and GetFiles throws if it does
            // not exist.
            foreach (string file in Directory.GetFiles("wordlist", "*.txt"))
            {
                books.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
            if (books.Items.Count > 0)
            {
                // The handler is already attached, so this loads the first book before the form
                // shows.
                books.SelectedIndex = 0;
            }
        }
    }
}
