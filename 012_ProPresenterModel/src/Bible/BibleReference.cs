/*
 * Immutable value holding a book index, chapter number and verse number; the constructor stores
 * the three ints without checking them, and read-only properties expose them.
 */
namespace ProPresenter.Model.Bible
{
	public struct BibleReference
	{
		private int _bookIndex;
		private int _chapterNumber;
		private int _verseNumber;

		public int BookIndex{
			get { return _bookIndex; }
		}
		public int ChapterNumber{
			get { return _chapterNumber; }
		}
		public int VerseNumber	{
			get { return _verseNumber; }
		}
		public BibleReference(int bookIndex,int chapterNumber,int verseNumber)
		{
			_bookIndex = bookIndex;
			_chapterNumber = chapterNumber;
			_verseNumber = verseNumber;
		}

	}
}
