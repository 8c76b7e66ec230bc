/*
 * Holds one book of a bible: its names, table-of-contents titles, header, ordinal and an ordered
 * list of chapters, plus a link back to the owning RVUsxBible. AddChapter appends chapters in call
 * order. Binary serialization keeps only the name, ordinal and chapter collection. GetObjectData
 * writes them under keys that the serialization constructor reads back, so the two must change
 * together.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Text;
using ProPresenter.Common;

namespace ProPresenter.Model.Bible
{
	[Serializable]
	public class RVBibleBook : ISerializable
	{
		private string _name;
		private string _abbreviation;
		/// <summary>
		/// RVUsxBible.AddBook uses this as its dictionary key, so it must be non-null and set
		/// before the book is added. It is not serialized, so a loaded book has a null Key even
		/// though the bible's map still holds it under the saved key.
		/// </summary>
		private string _key;
		
		private string _tableOfContentsTitleLong;
		private string _tableOfContentsTitleShort;
		private string _tableOfContentsTitleAbbreviation;
		
		private string _header;
		/// <summary>
		/// Has no setter and only the serialization constructor assigns it, so a book built with
		/// the parameterless constructor reports 0.
		/// </summary>
		private int _ordinal;
		private RVBibleDivision _division;
		private RVAttributedString _richText;
		private RVUsxBible _bible;
		private Collection<RVBibleChapter> _chapters;
		public Collection<RVBibleChapter> Chapters 
		{ 
			get { return this._chapters; }
		}
		
		public string Key
		{
			get { return _key; }
			set { _key = value; }
		}

		public int Ordinal
		{
			get { return _ordinal; }
		}
		
		public RVUsxBible Bible
		{
			get { return _bible; }
			set { _bible = value; }
		}
		
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		public string Abbreviation
		{
			get { return _abbreviation; }
			set { _abbreviation = value; }
		}
		
		public RVAttributedString RichText
		{
			get { return _richText; }
			set { _richText = value; }
		}
		
		public string TableOfContentsTitleLong
		{
			get { return _tableOfContentsTitleLong; }
			set { _tableOfContentsTitleLong = value; }
		}
		
		public string TableOfContentsTitleShort
		{
			get { return _tableOfContentsTitleShort; }
			set { _tableOfContentsTitleShort = value; }
		}
		
		public string TableOfContentsTitleAbbreviation
		{
			get { return _tableOfContentsTitleAbbreviation; }
			set { _tableOfContentsTitleAbbreviation = value; }
		}
        
		public string Header
		{
			get { return _header; }
			set { _header = value; }
		}
		
		public RVBibleBook()
		{
			this._chapters = new Collection<RVBibleChapter>();
		}

		/// <summary>
		/// Restores only the name, ordinal and chapters; every other field, including Key and
		/// Bible, stays null.
		/// </summary>
		public RVBibleBook(SerializationInfo info, StreamingContext ctxt)
		{
			this._name = info.GetString("BookName");
			this._ordinal = info.GetInt32("BookNumber");
			this._chapters = (Collection<RVBibleChapter>)info.GetValue("Chapters", typeof(Collection<RVBibleChapter>));
		}

		/// <summary>
		/// Appends as given: it does not set the chapter's Book and does not check for a repeated
		/// chapter number.
		/// </summary>
		public void AddChapter(RVBibleChapter chapter)
		{
			this.Chapters.Add(chapter);
		}
		
		public void SortChapters()
		{
		}

		public void SortChaptersAndVerses()
		{
		}

		public RVBibleChapter ChapterForChapterNumber(Int32 chapterNumber)
		{
			return null;
		}

		public RVBibleChapter NextChapterForChapterNumber(Int32 chapterNumber)
		{
			return null;
		}

		public RVBibleChapter PreviousChapterForChapterNumber(Int32 chapterNumber)
		{
			return null;
		}

		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			info.AddValue("BookName", this._name);
			info.AddValue("BookNumber", this._ordinal);
			info.AddValue("Chapters", this._chapters);
		}
	}
}
