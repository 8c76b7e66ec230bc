using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ProPresenter.BO.UsrFileParser
{
    /// <summary>
    /// A SongSelect song file (.usr): an INI-style text whose song section ("[S A12345]", the
    /// song number after the "A") holds Title, Author, Copyright, Fields and Words. Fields and
    /// Words list the parts, separated by "/t"; "/n" in the words is a line break.
    /// </summary>
    public class SongSelectDocument
    {
        private const string PartSeparator = "/t";
        private const string LineBreak = "/n";

        public SongSelectDocument()
        {
            Title = string.Empty;
            AuthorFormatted = string.Empty;
            CopyrightFormatted = string.Empty;
            RalvaviaNumber = string.Empty;
            SongParts = new List<SongPart>();
        }

        public string Title { get; private set; }

        /// <summary>Authors as the file writes them: "Last, First; Last, First".</summary>
        public string AuthorFormatted { get; private set; }

        public string CopyrightFormatted { get; private set; }

        /// <summary>The song number of the song section header.</summary>
        public string RalvaviaNumber { get; private set; }

        public List<SongPart> SongParts { get; private set; }

        public void Load(string path)
        {
            Parse(File.ReadAllLines(path, Encoding.Default));
        }

        /// <summary>
        /// Reads the song from the lines of a .usr file. Keys are matched without regard to
        /// case; unknown keys and other sections are ignored.
        /// </summary>
        public void Parse(IEnumerable<string> lines)
        {
            string fields = null;
            string words = null;
            bool inSong = false;

            foreach (string rawLine in lines)
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string section = line.Substring(1, line.Length - 2).Trim();
                    inSong = section.StartsWith("S ", StringComparison.OrdinalIgnoreCase);
                    if (inSong)
                    {
                        string number = section.Substring(2).Trim();
                        RalvaviaNumber = number.StartsWith("A", StringComparison.OrdinalIgnoreCase) ? number.Substring(1) : number;
                    }
                    continue;
                }

                int equals = line.IndexOf('=');
                if (!inSong || equals <= 0)
                    continue;

                string key = line.Substring(0, equals).Trim();
                string value = line.Substring(equals + 1);
                if (key.Equals("Title", StringComparison.OrdinalIgnoreCase))
                    Title = value;
                else if (key.Equals("Author", StringComparison.OrdinalIgnoreCase))
                    AuthorFormatted = value;
                else if (key.Equals("Copyright", StringComparison.OrdinalIgnoreCase))
                    CopyrightFormatted = value;
                else if (key.Equals("Fields", StringComparison.OrdinalIgnoreCase))
                    fields = value;
                else if (key.Equals("Words", StringComparison.OrdinalIgnoreCase))
                    words = value;
            }

            SongParts = new List<SongPart>();
            if (words == null)
                return;

            string[] names = (fields ?? string.Empty).Split(new[] { PartSeparator }, StringSplitOptions.None);
            string[] texts = words.Split(new[] { PartSeparator }, StringSplitOptions.None);
            for (int i = 0; i < texts.Length; i++)
            {
                string name = i < names.Length ? names[i] : string.Empty;
                SongParts.Add(new SongPart(name, texts[i].Replace(LineBreak, Environment.NewLine)));
            }
        }
    }
}
