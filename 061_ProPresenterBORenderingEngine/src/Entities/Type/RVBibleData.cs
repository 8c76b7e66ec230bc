using ProPresenter.DO.Tools;
using System;
using System.Collections.Generic;

namespace ProPresenter.BO.RenderingEngine.Entities.Type
{
    /// <summary>
    ///     Represents a Bible data input.
    /// </summary>
    public class RVBibleData
    {
        /// <summary>
        /// Represents the Query Input used to represent a Bible data.
        /// </summary>
        public RVBibleQueryInput Input { get; set; }

        /// <summary>
        ///     Gets the Bible version name.
        /// </summary>
        public string BibleName
        {
            // Every derived property reads through Input, so assigning null to Input makes all of
            // them throw.
            get { return this.Input.BibleName; }
        }

        /// <summary>
        ///     Gets the Book name.
        /// </summary>
        public string BookName
        {
            get { return this.Input.BookName; }
        }

        /// <summary>
        /// Gets the book index.
        /// </summary>
        public long BookIndex
        {
            get { return this.Input.BookIndex; }
        }

        /// <summary>
        ///     Gets the Bible chapter name from.
        /// </summary>
        public string ChapterFrom
        {
            get { return this.Input.ChapterFrom; }
        }

        /// <summary>
        ///     Gets the Bible chapter name to.
        /// </summary>
        public string ChapterTo
        {
            get { return this.Input.ChapterTo; }
        }

        /// <summary>
        ///     Gets the Bible chapters name a list.
        /// </summary>
        public List<string> Chapters
        {
            get { return this.Input.Chapters; }
        }

        /// <summary>
        ///     Gets the start verse.
        /// </summary>
        public string VerseStart
        {
            get { return this.Input.VerseStart; }
        }

        /// <summary>
        ///     Gets the end verse.
        /// </summary>
        public string VerseEnd
        {
            get { return this.Input.VerseEnd; }
        }

        /// <summary>
        ///     Gets/Sets a value indicating if the verse number are show as prefix.
        /// </summary>
        public bool ShowVerseNumbers
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating if the bible data is refered to a USX Bible or not.
        /// </summary>
        public bool BibleDataIsUSXBible
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets/Sets the reference type.
        /// </summary>
        public RVBibleReferenceType ReferenceType
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets/Sets separation type.
        /// </summary>
        public RVBibleVersesSeparationType SeparationType
        {
            get;
            set;
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        public RVBibleData()
        {
            // Input fields start empty rather than null because ValidateQueryInput calls Equals on
            // them directly.
            this.Input = new RVBibleQueryInput();
            this.Input.BibleName = string.Empty;
            this.Input.BookName = string.Empty;
            // Zero is only the initial value; nothing here checks BookIndex during validation.
            this.Input.BookIndex = 0;
            this.Input.ChapterFrom = string.Empty;
            this.Input.ChapterTo = string.Empty;
            this.Input.Chapters = new List<string>();
            this.Input.VerseStart = string.Empty;
            this.Input.VerseEnd = string.Empty;
        }


        /// <summary>
        ///     Validates the query input.
        /// </summary>
        public bool ValidateQueryInput(RVBibleDataProvider dataProvider)
        {
            // Stays false unless a provider is given and knows the book, so a null provider always
            // fails validation.
            bool isValid = false;

            // Check the required data to generate the Bible verses.
            if (!this.BibleName.Equals(string.Empty) && !this.BookName.Equals(string.Empty))
            {
                
                if (dataProvider != null)
                {
                    // Only the book name is checked against the provider; the Bible name only has
                    // to be non-empty.
                    isValid = dataProvider.BookExists(this.BookName);
                }
                if (isValid)
                {


                    // Chapter from.
                    if (!this.ChapterFrom.Equals(string.Empty))
                    {
                        // Parsing only proves the text is an integer; zero, negative values and a
                        // start after the end all pass.
                        int temp = 0;
                        if (!int.TryParse(this.ChapterFrom, out temp))
                        {
                            isValid = false;
                            return isValid;
                        }
                    }
                    else
                    {
                        // A chapter start is required, while chapter end and both verse bounds may
                        // stay empty.
                        isValid = false;
                        return isValid;
                    }

                    // Chapter to.
                    if (!this.ChapterTo.Equals(string.Empty))
                    {
                        // Chapter end is checked on its own and is not compared with ChapterFrom.
                        int temp = 0;
                        if (!int.TryParse(this.ChapterTo, out temp))
                        {
                            isValid = false;
                            return isValid;
                        }
                    }

                    // Verse start.
                    if (!this.VerseStart.Equals(string.Empty))
                    {
                        // Verse bounds are checked only for number format, never against the
                        // chapter's real verse count.
                        int temp = 0;
                        if (!int.TryParse(this.VerseStart, out temp))
                        {
                            isValid = false;
                            return isValid;
                        }
                    }

                    // Verse end.
                    if (!this.VerseEnd.Equals(string.Empty))
                    {
                        int temp = 0;
                        if (!int.TryParse(this.VerseEnd, out temp))
                        {
                            isValid = false;
                            return isValid;
                        }
                    }
                }
            }

            return isValid;
        }
    }    
}
