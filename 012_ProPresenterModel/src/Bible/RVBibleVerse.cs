/*
 * Holds one verse or verse span: its start and ending numbers, an optional range and style, the
 * owning chapter, the plain text and a verse-styles object. Serialization keeps only the starting
 * number, under VerseIndex, and the text.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ProPresenter.Common;

namespace ProPresenter.Model.Bible
{
	[Serializable]
	public class RVBibleVerse : ISerializable
	{
		private Int32 _verseNumber;
		private Int32 _endingVerseNumber;
		private RVRange _verseRange;
		private RVBibleStyle _verseStyle;
		private RVBibleChapter _chapter;
		private string _verseText;
		private RVBibleVerseStyles _bibleVerseStyles;
		
		public Int32 VerseNumber
		{
			get { return this._verseNumber; }
			set { this._verseNumber = value; }
		}
		
		public Int32 EndingVerseNumber
		{
			get { return this._endingVerseNumber; }
			set { this._endingVerseNumber = value; }
		}
		
		public RVRange VerseRange
		{
			get { return this._verseRange; }
			set { this._verseRange = value; }
		}
		
		public RVBibleStyle VerseStyle
		{
			get { return this._verseStyle; }
			set { this._verseStyle = value; }
		}
		
		public RVBibleChapter Chapter
		{
			get { return this._chapter; }
			set { this._chapter = value; }
		}

		public string VerseText
		{
			get { return this._verseText; }
			set { this._verseText = value; }
		}
		
		public RVBibleVerseStyles BibleVerseStyles
		{
			get { return this._bibleVerseStyles; }
			set { this._bibleVerseStyles = value; }
		}
		
		/// <summary>
		/// Both constructors run this, so a new or deserialized verse starts with a non-null styles
		/// object.
		/// </summary>
		public RVBibleVerse()
		{
			this.BibleVerseStyles = new RVBibleVerseStyles();
		}

		/// <summary>
		/// Chaining to this() supplies the styles object. EndingVerseNumber, range, style and
		/// Chapter come back at their default values.
		/// </summary>
		public RVBibleVerse(SerializationInfo info, StreamingContext ctxt)
			:this()
		{
			this._verseNumber = info.GetInt32("VerseIndex");
			this._verseText = info.GetString("VerseText");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			info.AddValue("VerseIndex", this._verseNumber);
			info.AddValue("VerseText", this._verseText);
		}
	}
}
