/*
 * Models one chapter: its number, optional range and style, the owning book, and a list of verses
 * kept in insertion order. Serialization keeps only the chapter number, under ChapterIndex, and
 * the verse list.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using ProPresenter.Common;

namespace ProPresenter.Model.Bible
{
	[Serializable]
	public class RVBibleChapter : ISerializable
	{
		private Int32 _chapterNumber;
		private RVRange _chapterRange;
		private RVBibleStyle _chapterStyle;
		private RVBibleBook _book;
		private List<RVBibleVerse> _verses;

		public Int32 ChapterNumber
		{
			get { return this._chapterNumber; }
			set { this._chapterNumber = value; }
		}
		
		public RVRange ChapterRange
		{
			get { return this._chapterRange; }
			set { this._chapterRange = value; }
		}
		
		public RVBibleStyle ChapterStyle
		{
			get { return this._chapterStyle; }
			set { this._chapterStyle = value; }
		}
		
		public RVBibleBook Book
		{
			get { return this._book; }
			set { this._book = value; }
		}

		/// <summary>
		/// The setter can replace the whole list, including with null, after which AddVerse throws
		/// NullReferenceException.
		/// </summary>
		public List<RVBibleVerse> Verses
		{
			get { return this._verses; }
			set { this._verses = value; }
		}

		public RVBibleChapter()
		{
			this._verses = new List<RVBibleVerse>();
		}

		/// <summary>
		/// Book, range and style are not restored, so a loaded chapter's Book is null until it is
		/// reassigned. The key names must match those written by GetObjectData.
		/// </summary>
		public RVBibleChapter(SerializationInfo info, StreamingContext ctxt)
		{
			this._chapterNumber = info.GetInt32("ChapterIndex");
			this._verses = (List<RVBibleVerse>)info.GetValue("Verses", typeof(List<RVBibleVerse>));
		}
		
		public void AddVerse(RVBibleVerse verse)
		{
		    Verses.Add(verse);
		}
		
		public void SortVerses()
		{
		    this.Verses.Sort();
		}

		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			info.AddValue("ChapterIndex", this._chapterNumber);
			info.AddValue("Verses", this._verses);
		}
	}
}
