using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace ProPresenter.Model.Bible
{
    /// <summary>
    /// A Bible module.
    /// </summary>
    public abstract class BibleBase
    {
        /// <summary>
        /// The maximum number of results a search can return.
        /// </summary>
        private const int MaxSearchResults = 125;

		private Dispatcher _dispatcher = Dispatcher.CurrentDispatcher;

		#region Members

		#region _fileName

		/// <summary>
		/// The filename from which this module is loaded.
		/// </summary>
		private string _fileName;

		#endregion

		#region _books

		/// <summary>
		/// The list of books loaded in this module.
		/// </summary>
		private Book[] _books;

		#endregion

		#region _verseCache

		/// <summary>
		/// The cache of loaded verses.
		/// </summary>
		private VerseCache _verseCache;

		#endregion

		#endregion

		#region Properties

		#region Name

		/// <summary>
		/// The friendly name of the module.
		/// </summary>
		public abstract string Name { get; }

		#endregion

		#region TrackingAbbreviation

		/// <summary>
		/// The standardized abbreviated name of the module.
		/// </summary>
		public abstract string TrackingAbbreviation { get; }

		#endregion

		#region DisplayAbbreviation

		/// <summary>
		/// The display abbreviated name of the module.
		/// </summary>
		public abstract string DisplayAbbreviation { get; }

		#endregion

		#region Copyright

		/// <summary>
		/// The copyright information for the module.
		/// </summary>
		public abstract string Copyright { get; }

		#endregion

		#region Filename

		/// <summary>
		/// Gets the filename from which this module is loaded.
		/// </summary>
		public string Filename
		{
			get
			{
				return _fileName;
			}
		}

		#endregion

		#region Books

		/// <summary>
		/// Gets the list of books loaded in this module.
		/// </summary>
		public Book[] Books
		{
			get
			{
				// Books load once, on first access, through OnLoadBooks. If that returns null, the
				// next access loads again.
				if (_books == null)
				{
					_books = this.OnLoadBooks();
				}
				return _books;
			}
		}

		#endregion

		#endregion

		#region Methods

		#region Constructor

		/// <summary>
		/// Instantiates a new BibleModule that loads modules from the specified filename.
		/// </summary>
		/// <param name="fileName">The filename from which to load.</param>
		public BibleBase(string fileName)
		{
			_fileName = fileName;
			_verseCache = new VerseCache(this);
		}

		#endregion

		#region Shutdown

		/// <summary>
		/// Disposes of resources associated with the current module.
		/// </summary>
		public virtual void Shutdown()
		{
		}

		#endregion

		#region OnLoadBooks

		/// <summary>
		/// Handles the loading of books for the <see cref="Books"/> property. Implementers must return
		/// an array of books when this method is called.
		/// </summary>
		/// <returns>The books loaded by the implementing class.</returns>
		protected abstract Book[] OnLoadBooks();

		#endregion

		#region CacheVerseContent

		/// <summary>
		/// Stores the loaded content of a verse in the verse cache for use.
		/// </summary>
		/// <param name="book">The book of the content to store.</param>
		/// <param name="chapter">The chapter of the content to store.</param>
		/// <param name="verse">The verse of the content to store.</param>
		/// <param name="content">The content to store.</param>
		protected void CacheVerseContent(Book book, Chapter chapter, Verse verse, Content content)
		{
			// Lets a loader pre-fill the cache under the key that GetVerseContent builds from the
			// same book, chapter and verse.
			_verseCache.Set(new VerseKey(book, chapter, verse), content);
		}

		#endregion

		#region GetVerseContent

		/// <summary>
		/// Loads cached or uncached verse content for the specified verse.
		/// </summary>
		/// <param name="book">The book from which to load.</param>
		/// <param name="chapter">The chapter from which to load.</param>
		/// <param name="verse">The verse to load.</param>
		/// <returns>The verse content.</returns>
		public VerseContent GetVerseContent(Book book, Chapter chapter, Verse verse)
		{
			VerseKey key = new VerseKey(book, chapter, verse);

			// Content comes from the verse cache and is paired with its key, so callers know which
			// verse it belongs to.
			return new VerseContent(key, _verseCache.Get(key));
		}

		#endregion

		#region LoadVerse

		/// <summary>
		/// Loads content for the specified verse. To be implemented by inheriting classes. Consumers
		/// should use <see cref="GetVerseContent"/>, which combines the return value of this method
		/// with key information.
		/// </summary>
		/// <param name="book">The book of the verse to load.</param>
		/// <param name="chapter">The chapter of the verse to load.</param>
		/// <param name="verse">The verse to load.</param>
		/// <returns>The loaded verse content.</returns>
		protected internal abstract Content LoadVerse(Book book, Chapter chapter, Verse verse);

		#endregion

		#region GetVerseContentRange

		/// <summary>
		/// Gets a series of verses beginning from the starting verse and ending on the ending
		/// verse.
		/// </summary>
		/// <param name="start">The reference to start.</param>
		/// <param name="end">The reference to end.</param>
		/// <returns>A series of verses from the start to the end.</returns>
		public IEnumerable<VerseContent> GetVerseContentRange(BibleReference start, BibleReference end)
		{
			// Runs lazily, so nothing is read until the caller enumerates. The walk moves verse by
			// verse from the start reference. Past a chapter's last verse it steps to the next
			// chapter. When a chapter number is not found it steps to the next book, so a gap in
			// chapter numbers ends that book.
			int bookIndex = start.BookIndex;
			int chapterNumber = start.ChapterNumber;
			int verseNumber = start.VerseNumber;

            Book book;
            Chapter chapter;
            Verse verse;

			// Ends after the end book or after this module's last book, whichever comes first.
			while (bookIndex <= end.BookIndex && bookIndex < this.Books.Length)
			{
				book = this.Books[bookIndex];

				if ((chapter = book.Chapters.FirstOrDefault(c => (c.Number == chapterNumber))) != null)
				{
					// A combined verse, such as 16-17, is found by either its start or its end
					// number.
					if ((verse = chapter.Verses.FirstOrDefault(v => (v.StartNumber == verseNumber) || (v.EndNumber == verseNumber))) != null)
					{
						yield return this.GetVerseContent(book, chapter, verse);
						// Stops once the end book, chapter and verse have all been reached or
						// passed.
						if ((bookIndex >= end.BookIndex) && (chapterNumber >= end.ChapterNumber) && (verse.EndNumber >= end.VerseNumber))
						{
							break;
						}
                        // Resumes after the verse just returned: a verse 16-17 moves the walk to
                        // 18.
                        verseNumber = verse.EndNumber + 1;
					}
					else
					{
						// Max needs at least one verse in the chapter. Past the last verse the
						// walk goes to verse 1 of the next chapter; otherwise the number is a gap
						// and is skipped.
						if (verseNumber > chapter.Verses.Max(v => v.EndNumber))
						{
							chapterNumber++;
							verseNumber = 1;
						}
						else
						{
							verseNumber++;
							if ((bookIndex >= end.BookIndex) && (chapterNumber >= end.ChapterNumber) && (verseNumber > end.VerseNumber))
							{
								break;
							}
						}
					}
				}
				else
				{
					bookIndex++;
					chapterNumber = 1;
					verseNumber = 1;
				}
			}
		}

		#endregion

		#region SearchVerseContent

		/// <summary>
		/// Returns a collection of verse content that includes occurences of
		/// the specified text.
		/// </summary>
		/// <param name="searchText">The text to search for.</param>
		/// <returns>A list of verses including the specified text.</returns>
		public IEnumerable<VerseContent> SearchVerseContent(string searchText)
		{
			// resultsFound counts every verse yielded, so whole-phrase and partial matches share
			// one cap of MaxSearchResults.
			int resultsFound = 0;

			VerseContent verseContent;
            string[] searchWords;
            Book book;
            Chapter chapter;
            Verse verse;
			List<VerseContent> wordsFound = new List<VerseContent>();

			// Split the search words
			searchWords = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			// Iterate only if there is something to analyze
			if (searchWords.Any())
			{
				// Runs only when splitting on spaces leaves at least one word, so blank input
				// yields nothing.
				for (int bookIndex = 0; bookIndex < this.Books.Length; bookIndex++)
				{
					book = this.Books[bookIndex];

					for (int chapterIndex = 0; chapterIndex < book.Chapters.Length; chapterIndex++)
					{
						chapter = book.Chapters[chapterIndex];

						for (int verseIndex = 0; verseIndex < chapter.Verses.Length; verseIndex++)
						{
							verse = chapter.Verses[verseIndex];

							// Check if verse content has the search string
							verseContent = GetVerseContent(book, chapter, verse);
							// Whole-phrase matches are case-insensitive, use the untrimmed text
							// and are yielded first, in book order.
							if (verseContent.Content.Text.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)
							{
								// Found
								yield return verseContent;
								resultsFound++;
							}
							else
							{
								// Words match as substrings, so love also matches beloved.
								int wordsFoundForEachWord = searchWords.Count(w => verseContent.Content.Text.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);

								// Found or Accumulate
								if (wordsFoundForEachWord >= Math.Max(searchWords.Length - 1, 1))
								{
									// A partial match needs all words but one, and at least one
									// word. Three words need two; one or two words need one. These
									// verses are held back until the scan ends.
									wordsFound.Add(verseContent);
								}
							}

							// Keep track of the number of found words
							if (resultsFound >= MaxSearchResults)
							{
								break;
							}

						}

						// The cap is checked at every loop level so all three loops stop once it
						// is reached.
						if (resultsFound >= MaxSearchResults)
						{
							break;
						}

					}

					if (resultsFound >= MaxSearchResults)
					{
						break;
					}
				}

			}

			// Now return the verses that match the words
			foreach (VerseContent foundVerseContent in wordsFound)
			{
				// Partial matches only fill whatever room the whole-phrase matches left under the
				// cap.
				if (resultsFound < MaxSearchResults)
				{
					yield return foundVerseContent;
					resultsFound++;
				}
				else
				{	// exit from loop
					break;
				}
			}
		}

		#endregion

		#endregion

	}
}
