/*
 * Process-wide state shared between the word-list loader and the window.
 */
using System.Collections.Generic;

namespace Word
{
    static class Configuration
    {
        /// <summary>
        /// Name of the book last passed to WordFileReader.Select; the window shows it as its title.
        /// </summary>
        public static string CurrentBook;
        /// <summary>
        /// Words of the current book; null until the first Select call.
        /// </summary>
        public static List<WordInfo> Words;
    }
}
