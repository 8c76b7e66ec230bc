namespace ProPresenter.DO.Bibles.Formats {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Xml;

    using Microsoft.Data.Sqlite;

    using Pro.Common.Utility;

    /// <summary>
    /// Reads a bible from the SQLite file bible.db3. Its ZBIBLE, ZBOOK, ZCHAPTER and ZVERSE tables
    /// are linked through Z_PK keys. Book codes come from the static map, keyed by the bible's
    /// abbreviation.
    /// </summary>
    public class DB3Bible : BibleBase {
        #region Keys

        /// <summary>
        /// The source of a book key lookup.
        /// </summary>
        /// <remarks>
        /// This is an XML file that maps the legacy key values of the database 3 and 4 format to the USX key format.This also allows us to tell the system what
        /// format a bible is without actually reading it since a new bible can be created again with the correct header values.
        /// </remarks>
        private const string BookKeyFile = "documents/LegacyToUSXKeys.xml";

        /// <summary>
        /// The name of the bible table, which should only have one row.
        /// </summary>
        private const string BibleTable = "ZBIBLE";

        /// <summary>
        /// The name of the name column in the bible table.
        /// </summary>
        private const string BibleName = "ZBIBLE_NAME";

        /// <summary>
        /// The name of the abbreviation column in the bible table.
        /// </summary>
        private const string BibleAbbreviation = "ZBIBLE_ABBREVIATION";

        /// <summary>
        /// The name of the copyright column in the bible table.
        /// </summary>
        private const string BibleCopyright = "ZBIBLE_COPYRIGHT";

        /// <summary>
        /// The name of the book table.
        /// </summary>
        private const string BookTable = "ZBOOK";

        /// <summary>
        /// The name of the unique key column in the table.
        /// </summary>
        private const string BookKey = "Z_PK";

        /// <summary>
        /// The name of the index column in the table.
        /// </summary>
        private const string BookIndex = "ZBOOK_INDEX";

        /// <summary>
        /// The name of the book name column in the book table.
        /// </summary>
        private const string BookName = "ZBOOK_NAME";

        /// <summary>
        /// The name of the chapter table.
        /// </summary>
        private const string ChapterTable = "ZCHAPTER";

        /// <summary>
        /// The name of the unique key column in the table.
        /// </summary>
        private const string ChapterKey = "Z_PK";

        /// <summary>
        /// The name of the chapter number column.
        /// </summary>
        private const string ChapterNumber = "ZCHAPTER_NUMBER";

        /// <summary>
        /// The name of the book column in the chapter table.
        /// </summary>
        private const string ChapterBook = "ZTOBOOK";

        /// <summary>
        /// The name of the verse table.
        /// </summary>
        private const string VerseTable = "ZVERSE";

        /// <summary>
        /// The name of the unique key column in the table.
        /// </summary>
        private const string VerseKey = "Z_PK";

        /// <summary>
        /// The name of the verse number column in the verse table.
        /// </summary>
        private const string VerseNumber = "ZVERSE_NUMBER";

        /// <summary>
        /// The name of the content column in the verse table.
        /// </summary>
        private const string VerseContent = "ZVERSE_CONTENT";

        /// <summary>
        /// The name of the chapter column in the verse table.
        /// </summary>
        private const string VerseChapter = "ZTOCHAPTER";

        #endregion

        /// <summary>
        /// The map used to translate the legacy bible database books into something usable by the abbreviation lookup tables.
        /// </summary>
        private static ReadOnlyDictionary<string, string[]> BookKeyMap { get; }

        /// <summary>
        /// Runs once per process and resolves the relative path against the working directory. If
        /// the file is missing or malformed, the type initializer throws and every later use of
        /// DB3Bible fails.
        /// </summary>
        static DB3Bible () {
            var keyMap = new Dictionary<string, string[]>();
            var document = new XmlDocument();

            using (var inputStream = new FileStream (BookKeyFile, FileMode.Open, FileAccess.Read)) {
                document.Load (inputStream);

                // The cast binds before ??, so a missing root or USXKeys element leaves the loop
                // with nothing to read and the map empty.
                foreach (XmlNode entry in (IEnumerable) document.DocumentElement?.SelectSingleNode ("//USXKeys") ?? Enumerable.Empty<XmlNode>()) {
                    string alias = entry.GetStringAttribute ("abbreviation", string.Empty);

                    // Entries without an abbreviation are skipped.
                    if (string.IsNullOrWhiteSpace (alias)) {
                        continue;
                    }

                    // Sized by child count. Each child's 1-based index attribute picks its slot;
                    // for example, index 1 goes to slot 0. An index outside 1..count throws
                    // IndexOutOfRangeException.
                    string[] keyChain = new string[entry.ChildNodes.Count];

                    foreach (XmlNode key in entry) {
                        keyChain[key.GetIntAttribute ("index", 0) - 1] = key.GetStringAttribute ("code", string.Empty);
                    }

                    // Only complete chains are kept, so a duplicate or missing index drops the
                    // whole entry. A repeated abbreviation makes Add throw.
                    if (!keyChain.Any (string.IsNullOrWhiteSpace)) {
                        keyMap.Add (alias, keyChain);
                    }
                }
            }

            BookKeyMap = new ReadOnlyDictionary<string, string[]> (keyMap);
        }

        /// <summary>
        /// Loads a bible from file.
        /// </summary>
        /// <param name="biblePath">The path to the folder containing the database file.</param>
        public DB3Bible (string biblePath) :
            base (Path.Combine (biblePath, "SearchIndex")) {
            _biblePath = biblePath;

            // With ReadWriteCreate, a missing bible.db3 is created empty rather than rejected, and
            // the metadata query then throws.
            _bibleDatabase = new ("Filename=" + Path.Combine (biblePath, "bible.db3") + "; Mode=ReadWriteCreate; Cache=Default");
            // The connection stays open until disposal, and every reader in this class runs on it.
            _bibleDatabase.Open();

            LoadMetadata();
        }

        private readonly string _biblePath;

        private readonly SqliteConnection _bibleDatabase;

        private string _name = string.Empty;

        private string _trackingAbbreviation = string.Empty;

        private string _displayAbbreviation = string.Empty;

        private string _internalAbbreviation = string.Empty;

        private string _copyright = string.Empty;

        private string _version = string.Empty;

        private string _revision = string.Empty;

        public override BibleFormat Format { get; } = BibleFormat.DB3;

        public override string Name
            => _name;

        public override string TrackingAbbreviation
            => _trackingAbbreviation;

        public override string DisplayAbbreviation
            => _displayAbbreviation;

        public override string Copyright
            => _copyright;

        public override string Version
            => _version;

        public override string Revision
            => _revision;

        protected override void OnDispose (bool disposeObjects) {
            if (disposeObjects) {
                _bibleDatabase.Close();
                _bibleDatabase.Dispose();
            }
        }

        private void LoadMetadata () {
            EnsureValid();

            try {
                string statement = "SELECT {0}, {1}, {2} FROM {3}";
                using (var reader = ExecuteRead (string.Format (statement, BibleName, BibleAbbreviation, BibleCopyright, BibleTable))) {
                    // An empty ZBIBLE table is an error. Only the first row is read.
                    if (!reader.Read()) {
                        throw new InvalidOperationException();
                    }

                    // Convert.ToString turns a NULL column (DBNull) into an empty string.
                    _name = Convert.ToString (reader[BibleName]) ?? string.Empty;
                    _trackingAbbreviation = Convert.ToString (reader[BibleAbbreviation]) ?? string.Empty;
                    // For example, "kjv" is shown as "KJV".
                    _displayAbbreviation = _trackingAbbreviation.ToUpperInvariant();

                    // Keeps the database abbreviation even if the metadata file later replaces the
                    // tracking one, so the book map lookup can fall back to it.
                    _internalAbbreviation = _trackingAbbreviation;

                    _copyright = Convert.ToString (reader[BibleCopyright]) ?? string.Empty;
                }

                // Values found in RVMetadata.xml override the database ones. Version and revision
                // come only from that file.
                RVMetadataLoader.TryParseMetadata (_biblePath, ref _name, ref _trackingAbbreviation, ref _displayAbbreviation, out _version, out _revision, ref _copyright);
            } catch (Exception x) {
                throw new Exception ("Error trying to load the metadata", x);
            }
        }

        /// <inheritdoc />
        protected override Book[] OnLoadBooks () {
            EnsureValid();

            // create the array
            var bookArray = default (Book[]);
            try {
                int bookCount;
                // The array is sized by row count. ZBOOK_INDEX values are 1-based and are stored
                // at index - 1, so they must lie in 1..count; for example, 66 rows indexed 1–66
                // fill slots 0–65.
                using (var reader = ExecuteRead (string.Format ("SELECT COUNT(*) FROM {0}", BookTable))) {
                    if (!reader.Read()) {
                        throw new InvalidOperationException();
                    }

                    bookCount = reader.GetInt32 (0);
                    bookArray = new Book[bookCount];
                }

                using (var bookReader = ExecuteRead (string.Format ("SELECT {0}, {1}, {2} FROM {3} ORDER BY {1} ASC", BookKey, BookIndex, BookName, BookTable))) {
                    while (bookReader.Read()) {
                        // retrieve book values
                        var bookKey = bookReader[BookKey];
                        int currentBookIndex = Convert.ToInt32 (bookReader[BookIndex]) - 1;
                        // A direct cast, so a NULL book name throws InvalidCastException.
                        string currentBookName = (string) bookReader[BookName];

                        var currentChapters = new List<Chapter>();

                        // Both the chapter and verse queries bind the parent's Z_PK through $key.
                        // Only names from the constants are formatted into the SQL text.
                        using (var chapterReader = ExecuteRead (string.Format ("SELECT {0}, {1} FROM {2} WHERE {3} = $key ORDER BY {1} ASC", ChapterKey, ChapterNumber, ChapterTable, ChapterBook), bookKey)) {
                            while (chapterReader.Read()) {
                                var chapterKey = chapterReader[ChapterKey];
                                int currentChapterNumber = Convert.ToInt32 (chapterReader[ChapterNumber]);

                                var currentVerses = new List<Verse>();

                                using (var verseReader = ExecuteRead (string.Format ("SELECT {0}, {1} FROM {2} WHERE {3} = $key ORDER BY {1} ASC", VerseKey, VerseNumber, VerseTable, VerseChapter), chapterKey)) {
                                    while (verseReader.Read()) {
                                        var verseKey = Convert.ToInt32 (verseReader[VerseKey]);
                                        var currentVerseNumber = Convert.ToInt32 (verseReader[VerseNumber]);
                                        // Keeps the row's Z_PK so LoadVerse can fetch the text
                                        // later by primary key.
                                        var currentVerseEntry = new Verse (currentVerseNumber) { SourceKey = verseKey };

                                        currentVerses.Add (currentVerseEntry);
                                    }
                                }

                                // Rows sharing a chapter number are merged, with the later row's
                                // verses appended after the earlier ones.
                                int existingChapterIndex = currentChapters.FindIndex (c => c.Number == currentChapterNumber);

                                if (existingChapterIndex < 0) {
                                    currentChapters.Add (new (currentChapterNumber, currentVerses));
                                } else {
                                    currentChapters[existingChapterIndex] = new (currentChapterNumber, currentChapters[existingChapterIndex].Verses.Concat (currentVerses));
                                }
                            }
                        }

                        // Tries the tracking abbreviation first, then the database's own. If
                        // neither is in the map, the whole load aborts.
                        if (!BookKeyMap.TryGetValue (_trackingAbbreviation, out string[] chain) && !BookKeyMap.TryGetValue (_internalAbbreviation, out chain)) {
                            throw new KeyNotFoundException ("Failed to find the bible in the book key map");
                        }

                        // The chain must have an entry at this index; otherwise
                        // IndexOutOfRangeException is thrown.
                        string currentBookKey = chain[currentBookIndex];

                        // ZBOOK rows sharing an index merge their chapters, and the later row's
                        // name is kept.
                        if (bookArray[currentBookIndex] == null) {
                            bookArray[currentBookIndex] = new (currentBookIndex, currentBookKey, currentBookName, currentChapters);
                        } else {
                            bookArray[currentBookIndex] = new (currentBookIndex, currentBookKey, currentBookName, bookArray[currentBookIndex].Chapters.Concat (currentChapters));
                        }
                    }
                }
            } catch (Exception x) {
                // The original failure is kept as the inner exception.
                throw new Exception ("Error trying to load the books", x);
            }

            // Slots with no matching ZBOOK row (left over when rows share an index) are dropped.
            return bookArray.Where (b => b is not null).ToArray();
        }

        /// <inheritdoc />
        protected internal override Content LoadVerse (Book book, Chapter chapter, Verse verse) {
            EnsureValid();

            try {
                string statement = "SELECT {0} FROM {1} WHERE {2} = $key";
                // SourceKey must hold a boxed int, or the cast throws. A verse without one queries
                // key 0, and if no row matches, the text stays empty.
                using var reader = ExecuteRead (string.Format (statement, VerseContent, VerseTable, VerseKey), (int) (verse.SourceKey ?? 0));
                string text = string.Empty;

                if (reader.Read()) {
                    // A NULL content column throws InvalidCastException, which is wrapped below.
                    text = (string) reader[VerseContent];
                }

                // Trims the text and appends one space so that verse texts placed back to back
                // stay separated; for example, "  In the beginning " becomes "In the beginning ".
                return new ((text.Trim() + " "), null);
            } catch (Exception x) {
                throw new Exception ("Error trying to load a verse", x);
            }
        }

        /// <summary>
        /// The caller owns the returned reader and must dispose it.
        /// </summary>
        private SqliteDataReader ExecuteRead (string query)
            => new SqliteCommand (query, _bibleDatabase).ExecuteReader();

        /// <summary>
        /// The key is bound as the $key parameter, so it never becomes part of the SQL text.
        /// </summary>
        private SqliteDataReader ExecuteRead (string query, object key) {
            var command = new SqliteCommand (query, _bibleDatabase);
            command.Parameters.AddWithValue ("$key", key);

            return command.ExecuteReader();
        }
    }
}
