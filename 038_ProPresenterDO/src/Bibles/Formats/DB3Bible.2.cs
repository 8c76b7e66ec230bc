/*
 * Reads a Bible stored as a SQLite database with book, chapter and verse tables, with an optional
 * XML metadata file beside it. A static constructor builds one shared map from Bible abbreviation
 * to its ordered book codes. Each instance opens its database, loads the metadata and keeps the
 * connection open until disposal. Loading books walks each book, then its chapters, then their
 * verses, and keeps only each verse's row key. Verse text is fetched later by that key.
 */
namespace ProPresenter.DO.Bibles.Formats;

using System.Collections;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Xml;
using Microsoft.Data.Sqlite;

public class DB3Bible : BibleBase {
	private const string BookKeyFile = "documents/LegacyToUSXKeys.xml";

	// Verses Database

	private const string BibleTable = "ZBIBLE";

	private const string BibleName = "ZBIBLE_NAME";
	private const string BibleAbbreviation = "ZBIBLE_ABBREVIATION";
	private const string BibleCopyright = "ZBIBLE_COPYRIGHT";

	private const string BookTable = "ZBOOK";

	private const string BookKey = "Z_PK";
	private const string BookIndex = "ZBOOK_INDEX";
	private const string BookName = "ZBOOK_NAME";

	private const string ChapterTable = "ZCHAPTER";

	private const string ChapterKey = "Z_PK";
	private const string ChapterNumber = "ZCHAPTER_NUMBER";
	private const string ChapterBook = "ZTOBOOK";

	private const string VerseTable = "ZVERSE";

	private const string VerseKey = "Z_PK";
	private const string VerseNumber = "ZVERSE_NUMBER";
	private const string VerseContent = "ZVERSE_CONTENT";
	private const string VerseChapter = "ZTOCHAPTER";

	private readonly string _biblePath;
	private readonly SqliteConnection _bibleDatabase;

	/// <summary>
	/// Reads the key file relative to the working directory. Each child of USXKeys with a non-blank
	/// abbreviation lists books whose 1-based index picks the slot for their code, so indexes 1 to
	/// 66 fill slots 0 to 65. A repeated abbreviation or an index outside the child count throws,
	/// which fails type initialisation.
	/// </summary>
	static DB3Bible() {
		var bookKeyMap = new Dictionary<string, string[]>();

		var document = new XmlDocument();
		using (var stream = new FileStream(BookKeyFile, FileMode.Open, FileAccess.Read)) {
			document.Load(stream);

			foreach (XmlNode ifmAbbreviation in (IEnumerable?)document.DocumentElement?.SelectSingleNode("//USXKeys") ?? Enumerable.Empty<XmlNode>()) {
				var abbreviation = ifmAbbreviation.GetStringAttribute("abbreviation");
				if (string.IsNullOrWhiteSpace(abbreviation)) {
					continue;
				}

				var bookKeys = new string[ifmAbbreviation.ChildNodes.Count];
				foreach (XmlNode book in ifmAbbreviation) {
					bookKeys[book.GetIntAttribute("index") - 1] = book.GetStringAttribute("code");
				}

				// Slots that are never written stay null, so one missing index drops that
				// abbreviation entirely.
				if (!bookKeys.Any(string.IsNullOrWhiteSpace)) {
					bookKeyMap.Add(abbreviation, bookKeys);
				}
			}
		}

		BookKeyMap = new(bookKeyMap);
	}

	private string _name = string.Empty;
	private string _trackingAbbreviation = string.Empty;
	private string _displayAbbreviation = string.Empty;
	private string _internalAbbreviation = string.Empty;
	private string _copyright = string.Empty;
	private string _version = string.Empty;
	private string _revision = string.Empty;

	private static ReadOnlyDictionary<string, string[]> BookKeyMap {
		get;
	}

	/// <summary>
	/// The search index lives in a SearchIndex subfolder. ReadWriteCreate creates an empty
	/// bible.db3 if none exists, and the metadata query then fails.
	/// </summary>
	public DB3Bible(string biblePath) : base(Path.Combine(biblePath, "SearchIndex")) {
		this._biblePath = biblePath;

		this._bibleDatabase = new SqliteConnection($"Filename={Path.Combine(biblePath, "bible.db3")}; Mode=ReadWriteCreate; Cache=Default");
		this._bibleDatabase.Open();

		this.LoadMetadata();
	}

	/// <summary>
	/// The connection is closed before it is disposed, and only on the disposing path.
	/// </summary>
	protected override void OnDispose(bool disposeObjects) {
		if (disposeObjects) {
			this._bibleDatabase.Close();
			this._bibleDatabase.Dispose();
		}
	}

	public override BibleFormat Format => BibleFormat.DB3;

	public override string Name => this._name;

	public override string TrackingAbbreviation => this._trackingAbbreviation;

	public override string DisplayAbbreviation => this._displayAbbreviation;

	public override string Copyright => this._copyright;

	public override string Version => this._version;

	public override string Revision => this._revision;

	/// <summary>
	/// Only the first ZBIBLE row is used, and an empty table throws. All errors are rethrown
	/// wrapped.
	/// </summary>
	private void LoadMetadata() {
		this.EnsureValid();

		try {
			var bibleQuery = $"SELECT {BibleName}, {BibleAbbreviation}, {BibleCopyright} FROM {BibleTable}";

			using (var bibleReader = this.ExecuteRead(string.Format(bibleQuery))) {
				if (!bibleReader.Read()) {
					throw new InvalidOperationException();
				}

				this._name = Convert.ToString(bibleReader[BibleName]) ?? string.Empty;
				this._trackingAbbreviation = Convert.ToString(bibleReader[BibleAbbreviation]) ?? string.Empty;
				this._displayAbbreviation = this._trackingAbbreviation.ToUpperInvariant();
				// Keeps the database abbreviation before the XML can replace the tracking
				// abbreviation, so OnLoadBooks can fall back to it.
				this._internalAbbreviation = this._trackingAbbreviation;
				this._copyright = Convert.ToString(bibleReader[BibleCopyright]) ?? string.Empty;
			}

			// Values from RVMetadata.xml, when present, replace the database values just read.
			RVMetadataLoader.TryParseMetadata(this._biblePath, ref this._name, ref this._trackingAbbreviation, ref this._displayAbbreviation, out this._version, out this._revision, ref this._copyright);
		} catch (Exception ex) {
			throw new Exception("Error trying to load the metadata", ex);
		}
	}

	protected override Book[] OnLoadBooks() {
		this.EnsureValid();

		Book[] books;

		try {
			// Count the number of books in the database, we can then construct our array appropriately.

			using (var countReader = this.ExecuteRead("SELECT COUNT(*) FROM " + BookTable)) {
				if (!countReader.Read()) {
					throw new InvalidOperationException();
				}

				// The array is sized by row count, so ZBOOK_INDEX values must fall within 1 to
				// count or the load throws.
				books = new Book[countReader.GetInt32(0)];
			}

			var bookQuery = $"SELECT {BookKey}, {BookIndex}, {BookName} FROM {BookTable} ORDER BY {BookIndex} ASC";

			using (var bookReader = this.ExecuteRead(bookQuery)) {
				while (bookReader.Read()) {
					var bookKey = bookReader[BookKey];
					var bookIndex = Convert.ToInt32(bookReader[BookIndex]) - 1;
					var bookName = (string)bookReader[BookName];

					var chapters = new List<Chapter>();

					var chapterQuery = $"SELECT {ChapterKey}, {ChapterNumber} FROM {ChapterTable} WHERE {ChapterBook} = @book ORDER BY {ChapterNumber} ASC";
					// Runs one chapter query per book and one verse query per chapter, with
					// readers nested on the same connection.
					using (var chapterReader = this.ExecuteRead(chapterQuery, new SqliteParameter("@book", bookKey))) {
						while (chapterReader.Read()) {
							var chapterKey = chapterReader[ChapterKey];
							var currentChapterNumber = Convert.ToInt32(chapterReader[ChapterNumber]);

							var verses = new List<Verse>();

							var verseQuery = $"SELECT {VerseKey}, {VerseNumber} FROM {VerseTable} WHERE {VerseChapter} = @chapter ORDER BY {VerseNumber} ASC";
							using (var verseReader = this.ExecuteRead(verseQuery, new SqliteParameter("@chapter", chapterKey))) {
								while (verseReader.Read()) {
									var verseKey = Convert.ToInt32(verseReader[VerseKey]);
									// SourceKey holds the verse row key that LoadVerse later looks
									// up.
									var verse = new Verse(Convert.ToInt32(verseReader[VerseNumber])) { SourceKey = verseKey };
									verses.Add(verse);
								}
							}

							// Repeated chapter numbers in one book are merged. Two chapter-3 rows
							// holding verses 1-10 and 11-20 become one chapter 3 with 20 verses,
							// in row order.
							var existingChapterIndex = chapters.FindIndex(c => c.Number == currentChapterNumber);
							if (existingChapterIndex < 0) {
								chapters.Add(new Chapter(currentChapterNumber, verses));
							}
							else {
								chapters[existingChapterIndex] = new Chapter(currentChapterNumber, chapters[existingChapterIndex].Verses.Concat(verses));
							}
						}
					}

					string bookKeyValue;
					// The lookup repeats for every book. If neither abbreviation is in the map,
					// the whole load fails.
					if (!BookKeyMap.TryGetValue(this._trackingAbbreviation, out var bookKeys)
						&& !BookKeyMap.TryGetValue(this._internalAbbreviation, out bookKeys)
					) {
						throw new KeyNotFoundException("Failed to find the bible in the book key map");
					}

					// The code is chosen by position: bookIndex 0 takes the entry's first code. An
					// entry shorter than the index throws.
					bookKeyValue = bookKeys[bookIndex];

					// Rows that share a book index are merged by appending the later chapters.
					if (books[bookIndex] is null) {
						books[bookIndex] = new Book(bookIndex, bookKeyValue, bookName, chapters);
					}
					else {
						books[bookIndex] = new Book(bookIndex, bookKeyValue, bookName, books[bookIndex].Chapters.Concat(chapters));
					}
				}
			}
		} catch (Exception ex) {
			throw new Exception("Error trying to load the books", ex);
		}

		// Drops slots left null when rows share an index. For example, 66 rows with 65 distinct
		// indexes leave one empty slot.
		return books.Where(b => b is not null).ToArray();
	}

	protected internal override Content LoadVerse(Book book, Chapter chapter, Verse verse) {
		this.EnsureValid();

		try {
			// The key is written into the SQL as an integer. A missing SourceKey queries key 0,
			// and if no row matches, the content stays empty.
			var query = $"SELECT {DB3Bible.VerseContent} FROM {VerseTable} WHERE {VerseKey} = {(int)(verse.SourceKey ?? 0)}";

			using (var reader = this.ExecuteRead(string.Format(query))) {
				var content = string.Empty;
				if (reader.Read()) {
					content = (string)reader[DB3Bible.VerseContent];
				}

				// Text is trimmed, then given one trailing space, so consecutive verses join with
				// a single space.
				return new Content(content.Trim() + " ");
			}
		} catch (Exception ex) {
			throw new Exception("Error trying to load a verse", ex);
		}
	}

	private SqliteDataReader ExecuteRead(string query, params SqliteParameter[] parameters) {
		var command = new SqliteCommand(query, this._bibleDatabase);
		command.Parameters.AddRange(parameters);
		return command.ExecuteReader();
	}
}

/// <summary>
/// Reads optional XML metadata. Each ref argument's current value is the default kept when its
/// element is absent.
/// </summary>
internal static class RVMetadataLoader {
	private const string MetadataFilename = "RVMetadata.xml";

	private const string BaseXPath = "//RVBibleMetdata";

	public static void TryParseMetadata(
		string biblePath,
		ref string name,
		ref string trackingAbbreviation,
		ref string displayAbbreviation,
		out string version,
		out string revision,
		ref string copyright
	) {
		// Prepare output variables.

		version = string.Empty;
		// Version and revision come only from the file, so both stay empty when it is missing.
		revision = string.Empty;

		// Create the path to the metadata file.

		var metadataFileName = Path.Combine(biblePath, MetadataFilename);

		// Check if the file exists.

		if (File.Exists(metadataFileName)) {
			// Load the XML file.

			var document = new XmlDocument();
			using (var stream = new FileStream(metadataFileName, FileMode.Open, FileAccess.Read)) {
				document.Load(stream);

				name = document.DocumentElement?.GetValue(BaseXPath + "/name", name) ?? string.Empty;
				trackingAbbreviation = document.DocumentElement?.GetValue(BaseXPath + "/abbreviation", trackingAbbreviation) ?? string.Empty;
				// The display abbreviation is upper-cased whether it comes from the file or the
				// default.
				displayAbbreviation = document.DocumentElement?.GetValue(BaseXPath + "/displayAbbreviation", displayAbbreviation).ToUpperInvariant() ?? string.Empty;
				version = document.DocumentElement?.GetValue(BaseXPath + "/version", "") ?? string.Empty;
				revision = document.DocumentElement?.GetValue(BaseXPath + "/revision", "") ?? string.Empty;
				copyright = document.DocumentElement?.GetValue(BaseXPath + "/license", copyright) ?? string.Empty;
			}
		}
	}
}
