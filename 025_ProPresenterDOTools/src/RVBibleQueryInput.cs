using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Tools
{
    /// <summary>
    /// Holds the BibleName and Query related details.
    /// </summary>
    public class RVBibleQueryInput
    {
        /// <summary>
        /// Gets or sets the name of the bible.
        /// </summary>
        /// <value>
        /// The name of the bible.
        /// </value>
        public string BibleName { get; set; }

        /// <summary>
        /// Gets or sets the name of the book.
        /// </summary>
        /// <value>
        /// The name of the book.
        /// </value>
        public string BookName { get; set; }

        /// <summary>
        /// Gets or sets the index of the book.
        /// </summary>
        /// <value>
        /// The index of the book.
        /// </value>
        public long BookIndex { get; set; }

        /// <summary>
        /// Gets or sets the chapter from.
        /// </summary>
        /// <value>
        /// The chapter from.
        /// </value>
        public string ChapterFrom { get; set; }

        /// <summary>
        /// Gets or sets the chapter to.
        /// </summary>
        /// <value>
        /// The chapter to.
        /// </value>
        public string ChapterTo { get; set; }

        /// <summary>
        /// Gets or sets the chapters.
        /// </summary>
        /// <value>
        /// The chapters.
        /// </value>
        public List<string> Chapters { get; set; }

        /// <summary>
        /// Gets or sets the verse start.
        /// </summary>
        /// <value>
        /// The verse start.
        /// </value>
        public string VerseStart { get; set; }

        /// <summary>
        /// Gets or sets the verse end.
        /// </summary>
        /// <value>
        /// The verse end.
        /// </value>
        public string VerseEnd { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RVBibleQueryInput"/> class.
        /// </summary>
        public RVBibleQueryInput()
        {
            // Every text field starts as an empty string, not null, so the Equals(string.Empty)
            // checks here and in the data provider can be called without a null check.
            this.BibleName = string.Empty;
            this.BookName = string.Empty;
            this.BookIndex = 0;
            this.ChapterFrom = string.Empty;
            this.ChapterTo = string.Empty;
            // The chapter list starts empty; the data provider builds no query while it stays
            // empty.
            this.Chapters = new List<string>();
            this.VerseStart = string.Empty;
            this.VerseEnd = string.Empty;
        }

        /// <summary>
        /// Validates the query input.
        /// </summary>
        /// <param name="dataProvider">The data provider.</param>
        public bool ValidateQueryInput(RVBibleDataProvider dataProvider)
        {
            // The flag turns true only once the book name is found in the database, and any bad
            // chapter or verse text turns it back to false.
            bool isBookNameAccurate = false;
            // The bible name is only checked for being non-empty; only the book name is looked up.
            if (!this.BibleName.Equals(string.Empty) && !this.BookName.Equals(string.Empty))
            {
                // With no data provider the book cannot be checked, so the input is reported as
                // invalid.
                if (dataProvider != null)
                {
                    isBookNameAccurate = dataProvider.BookExists(this.BookName);
                }

                if (isBookNameAccurate)
                {
                    // ChapterFrom is required: if it is empty, the input is invalid even when the
                    // book exists.
                    if (!this.ChapterFrom.Equals(string.Empty))
                    {
                        int chapterFrom = 0;
                        if (!int.TryParse(this.ChapterFrom, out chapterFrom))
                        {
                            isBookNameAccurate = false;
                            return isBookNameAccurate;
                        }
                    }
                    else
                    {
                        isBookNameAccurate = false;
                        return isBookNameAccurate;
                    }

                    // ChapterTo, VerseStart and VerseEnd are optional; each is checked only when
                    // present, and must then parse as an int.
                    if (!this.ChapterTo.Equals(string.Empty))
                    {
                        int chapterTo = 0;
                        if (!int.TryParse(this.ChapterTo, out chapterTo))
                        {
                            isBookNameAccurate = false;
                            return isBookNameAccurate;
                        }
                    }

                    if (!this.VerseStart.Equals(string.Empty))
                    {
                        int verseStart = 0;
                        if (!int.TryParse(this.VerseStart, out verseStart))
                        {
                            isBookNameAccurate = false;
                            return isBookNameAccurate;
                        }
                    }

                    if (!this.VerseEnd.Equals(string.Empty))
                    {
                        int verseEnd = 0;
                        if (!int.TryParse(this.VerseEnd, out verseEnd))
                        {
                            isBookNameAccurate = false;
                            return isBookNameAccurate;
                        }
                    }
                }
            }

            return isBookNameAccurate;
        }
    }
}
