/*
 * Abstract base for a Bible source: subclasses supply the metadata and book list and load verse
 * content, and this class caches both. The book list is loaded on the first read of Books; if
 * loading throws, an empty array is kept and an error is logged instead of rethrowing. Verse
 * content is read through a VerseCache built with this instance, which subclasses can fill through
 * CacheVerseContent. GetVerseContentRange walks the chapters and verses of one book and yields
 * content for each verse found between two references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Cache;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Nullability;

namespace ProPresenter.DO.Bibles
{
    public abstract class BibleBase : NotifyPropertyChangedDisposableBase
    {
        private Book[] _books;
        private readonly VerseCache _verseCache;

        public abstract BibleFormat Format { get; }
        public abstract string Name { get; }
        public string SearchIndexPath { get; }

        public abstract string TrackingAbbreviation { get; }
        public abstract string DisplayAbbreviation { get; }
        public abstract string Version { get; }
        public abstract string Revision { get; }
        public abstract string Copyright { get; }

        public Book[] Books
        {
            get
            {
                // After the first attempt the result is kept, even the empty array stored on
                // failure, so OnLoadBooks runs at most once per instance.
                if (_books == null)
                {
                    try
                    {
                        _books = OnLoadBooks();
                    }
                    catch
                    {
                        _books = Array.Empty<Book>();
                        Log.Error("Failed to load books for the {0} Bible", Name);
                    }
                }
                return _books;
            }
        }

        protected BibleBase(string searchIndexPath)
        {
            _verseCache = new VerseCache(this);
            SearchIndexPath = searchIndexPath;
        }

        protected abstract Book[] OnLoadBooks();
        protected override void OnDispose(bool disposeObjects) { }

        protected void CacheVerseContent(Book book, Chapter chapter, Verse verse, Content content)
        {
            _verseCache.Set(new VerseKey(book, chapter, verse), content);
        }

        protected internal abstract Content LoadVerse(Book book, Chapter chapter, Verse verse);

        /// <summary>
        /// A book matching by key wins; the name is tried only when no key matches, and null is
        /// returned if neither matches.
        /// </summary>
        public Book GetBook(BibleReference reference) => Books.FirstOrDefault(b => b.Key == reference.BookKey) ??
                                                          Books.FirstOrDefault(b => b.Name == reference.BookName);

        public VerseContent GetVerseContent(Book book, Chapter chapter, Verse verse)
        {
            var verseKey = new VerseKey(book, chapter, verse);
            var cachedContent = _verseCache.Get(verseKey);
            cachedContent.ThrowWhenNull();
            return new VerseContent(verseKey, cachedContent);
        }

        public IEnumerable<VerseContent> GetVerseContentRange(BibleReference start, BibleReference end)
        {
            // Both references must share the same book index and name, so the range check happens
            // before any lookup.
            if (start.BookIndex != end.BookIndex || start.BookName != end.BookName)
                throw new NotSupportedException("References can not span books");

            //We are guaranteed that the references are for the same book
            var book = GetBook(start);
            // An unknown book gives an empty sequence rather than an error.
            if (book == null)
                yield break;

            var currentChapterNumber = start.ChapterNumber;
            var currentVerseNumber = start.VerseNumber;
            // The walk ends at the end chapter or the book's last chapter, whichever comes first.
            while (currentChapterNumber <= end.ChapterNumber && currentChapterNumber <= book.LastChapterNumber)
            {
                var bookChapter = book.GetChapter(currentChapterNumber);
                if (bookChapter != null)
                {
                    var verse = bookChapter.GetVerse(currentVerseNumber);
                    if (verse != null)
                    {
                        yield return GetVerseContent(book, bookChapter, verse);
                        // A verse can cover several numbers, so the walk stops once it reaches the
                        // end verse in the end chapter and otherwise resumes after its last
                        // number. For example, a verse 16 with EndNumber 17 moves the walk on to
                        // 18.
                        if (currentChapterNumber >= end.ChapterNumber && verse.EndNumber >= end.VerseNumber)
                            break;
                        currentVerseNumber = verse.EndNumber + 1;
                    }
                    else if (currentVerseNumber > bookChapter.LastVerseNumber)
                    {
                        // Past the chapter's last verse, continue at verse 1 of the next chapter.
                        currentChapterNumber++;
                        currentVerseNumber = 1;
                    }
                    else
                    {
                        // A number with no verse inside the chapter is skipped by one. In the end
                        // chapter the walk stops once it passes the end verse: with an end of 3:20
                        // and verse 20 missing, 21 is greater than 20, so it breaks.
                        currentVerseNumber++;
                        if (currentChapterNumber >= end.ChapterNumber)
                        {
                            if (currentVerseNumber > end.VerseNumber)
                                break;
                        }
                    }

                }
                else
                {
                    // A missing chapter is skipped, and the walk restarts at verse 1 of the next
                    // one.
                    currentChapterNumber++;
                    currentVerseNumber = 1;
                }
            }
        }
    }
}
