using System;
using System.Linq;
using System.Text;
using ProPresenter.DO.Tools;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVBibleVerse
    {
        /// <summary>
        /// Gets or sets the Book name.
        /// </summary>
        public string BookName { get; set; }

        /// <summary>
        /// Gets or sets the Chapter index of the Bible passage.
        /// </summary>
        public string ChapterIndex { get; set; }

        /// <summary>
        /// Gets or sets the Verse index of the Bible passage.
        /// </summary>
        public int VerseIndex { get; set; }

        /// <summary>
        /// Gets or sets the Verse text of the Bible passage.
        /// </summary>
        public string VerseText { get; set; }

        /// <summary>
        /// Gets the Verse name to show in the UI.
        /// </summary>
        public string DisplayText
        {
            get
            {
                // Produces "Book Chapter:Verse", e.g. BookName "John", ChapterIndex "3",
                // VerseIndex 16 gives "John 3:16". An empty book or chapter still leaves the space
                // and colon.
                StringBuilder sb = new StringBuilder(BookName);
                sb.Append(" ");
                sb.Append(ChapterIndex);
                sb.Append(":");
                sb.Append(VerseIndex);

                return sb.ToString();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RVBibleVerse()
        {
            // Strings start empty so DisplayText and Equals can call members on them; setting any
            // of them to null later makes Equals throw.
            BookName = string.Empty;
            ChapterIndex = string.Empty;
            VerseText = string.Empty;
        }

        /// <summary>
        /// Equals method.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Any object that is not an RVBibleVerse, including null, compares unequal.
            RVBibleVerse verse = obj as RVBibleVerse;

            if (verse != null)
            {
                // CompareTo uses culture-sensitive ordering, so strings that differ only in ways
                // the current culture ignores can still count as equal.
                if (BookName.CompareTo(verse.BookName) == 0)
                {
                    if (ChapterIndex.CompareTo(verse.ChapterIndex) == 0)
                    {
                        // DisplayText is built from book, chapter and verse index, so this check
                        // adds nothing beyond the field checks around it.
                        if (DisplayText.CompareTo(verse.DisplayText) == 0)
                        {
                            if (VerseIndex.CompareTo(verse.VerseIndex) == 0)
                            {
                                if (VerseText.CompareTo(verse.VerseText) == 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }
    }
}
