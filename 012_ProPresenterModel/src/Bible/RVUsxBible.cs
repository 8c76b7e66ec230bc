/*
 * Root of a parsed bible: metadata, a default font, and two key-indexed maps, one of books and one
 * of styles. Items added to either map get a link back to this bible. Lookups return null for
 * unknown keys, and adding an item whose key already exists keeps the first one. Books and Styles
 * return a fresh read-only snapshot of the map values on each call.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ProPresenter.Common;

namespace ProPresenter.Model.Bible
{
	/// <summary>
	/// Only the book dictionary is written to the binary cache; name, styles, fonts and flags are
	/// not saved and come back at their defaults after loading.
	/// </summary>
	[Serializable]
	public class RVUsxBible : ISerializable
	{	
		private string _name;
		private string _abbreviation;
		private string _version;
		private string _revision;

		private RVBibleCopyrightType _copyrightType;
		private string _copyright;

		private RVFont _defaultFont;
		private string _localFileURL;

		private Boolean _combineEmptyVerses;

		private Boolean _parsingComplete;

		private Dictionary<String, RVBibleBook> _books;
		/// <summary>
		/// Builds a new list on every read, so books added later do not appear in a snapshot
		/// already taken. Order follows the dictionary's enumeration.
		/// </summary>
		public ReadOnlyCollection<RVBibleBook> Books
		{
			get
			{
				List<RVBibleBook> books = new List<RVBibleBook>(_books.Values);
				return new ReadOnlyCollection<RVBibleBook>(books);
			}
		    
		}
		
		private Dictionary<String, RVBibleStyle> _styles;
		public ReadOnlyCollection<RVBibleStyle> Styles
		{
			get
			{
				return new ReadOnlyCollection<RVBibleStyle>(_styles.Values.ToList());
			}
		}

        public RVBibleCopyrightType CopyrightType
        {
            get { return _copyrightType; }
            set { _copyrightType = value; }
        }

        public string Revision
        {
            get { return _revision; }
            set { _revision = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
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

        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value; }
        }
        public RVFont DefaultFont
        {
            get { return _defaultFont; }
            set { _defaultFont = value; }
        }

		public RVUsxBible()
		{
			this._books = new Dictionary<string, RVBibleBook>();
            this._styles = new Dictionary<string, RVBibleStyle>();

			// The default font is 12 points; its other settings come from RVFont's static
			// defaults.
			this._defaultFont = new RVFont();
			this._defaultFont.Family = RVFont.DefaultFontFamily;
			this._defaultFont.Size = 12.0;
			this._defaultFont.ForeColor = RVFont.DefaultColor;
			this._defaultFont.OutlineColor = RVFont.DefaultOutlineColor;
			this._defaultFont.OutlineWidth = RVFont.DefaultOutlineWidth;
			this._defaultFont.FontStyle = RVFont.DefaultFontStyle;
			this._defaultFont.FontWeight = RVFont.DefaultFontWeight;

			this._parsingComplete = false;
			this._combineEmptyVerses = false;
		}

		/// <summary>
		/// Deserialization path: only _books is restored; the other fields take the defaults set by
		/// the parameterless constructor.
		/// </summary>
		public RVUsxBible(SerializationInfo info, StreamingContext ctxt) : this()
		{
			this._books = (Dictionary<String, RVBibleBook>)info.GetValue("Books", typeof(Dictionary<String, RVBibleBook>));
		}

		public RVBibleBook BookForKey(String bookKey)
		{
			// A null key makes ContainsKey throw ArgumentNullException, which is not caught here.
			if (this._books.ContainsKey(bookKey))
			{
				return this._books[bookKey];
			} else
			{
				return null;  
			}
		}

		public void AddBook(RVBibleBook book)
		{
			try
			{
				// The first book with a given key wins; a later one is not stored, but its Bible
				// still points at this instance. A null Key throws ArgumentNullException, which
				// derives from ArgumentException and is swallowed below before Bible is assigned,
				// so such a book is neither stored nor linked.
				if (false == _books.ContainsKey(book.Key))
				{
					this._books.Add(book.Key, book);
				}
				book.Bible = this;
			}
			catch (ArgumentException)
			{
			}
		}

		public RVBibleStyle StyleForKey(String styleKey)
		{
			if (_styles.ContainsKey(styleKey))
			{
				return _styles[styleKey];
			} else
			{
				return null;
			}
		}

		public void AddStyle(RVBibleStyle style)
		{
			// Unlike AddBook, this sets Bible only when the style is actually stored, and a null
			// Key throws to the caller.
			if (false == _styles.ContainsKey(style.Key))
			{
				this._styles.Add(style.Key, style);
				style.Bible = this;
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			info.AddValue("Books", this._books);
		}
	}
}
