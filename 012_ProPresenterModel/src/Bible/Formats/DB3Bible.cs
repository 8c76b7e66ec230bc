using System;
using System.Data.SQLite;

namespace ProPresenter.Model.Bible.Formats
{
    public class DB3Bible : BibleBase
    {
        /// <summary>
        /// Table and column names. Books, chapters and verses each link to their parent through a
        /// ZTO* column that holds the parent's Z_PK.
        /// </summary>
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

        /// <summary>
        /// Opened in the constructor and shared by every query. Shutdown closes and disposes it, so
        /// Shutdown must be the last call.
        /// </summary>
        private SQLiteConnection _bibleDatabase;

        private string _name = string.Empty;
        public override string Name { get { return _name; } }

        private string _abbreviation = string.Empty;
        public override string TrackingAbbreviation { get { return _abbreviation; } }
        /// <summary>
        /// Both abbreviation properties return the same ZBIBLE_ABBREVIATION value.
        /// </summary>
        public override string DisplayAbbreviation { get { return _abbreviation; } }

        private string _copyright = string.Empty;
        public override string Copyright { get { return _copyright; } }


        public DB3Bible (string fileName, string biblePath) : base(fileName)
        {
            // FailIfMissing makes Open throw for a path with no file instead of creating an empty
            // database.
            _bibleDatabase = new SQLiteConnection(
                "Data Source=" + biblePath + ";" +
                "Version=3;" +
                "New=false;" +
                "Compress=true;" +
                "FailIfMissing=True;"
            );
            _bibleDatabase.Open();

            // Needs the open connection, so it must follow Open. A ZBIBLE table without rows
            // throws here, and the object is never built.
            LoadMetadata();
        }


        public override void Shutdown()
        {
            _bibleDatabase.Close();
            _bibleDatabase.Dispose();
        }


        private void LoadMetadata()
        {
            try
            {
                // Only the first row is read; any further rows are ignored.
                using (var dataReader = ExecuteRead(string.Format("SELECT {0}, {1}, {2} FROM {3}", BibleName, BibleAbbreviation, BibleCopyright, BibleTable)))
                {
                    if (!dataReader.Read())
                    {
                        throw new InvalidOperationException();
                    }

                    _name = Convert.ToString(dataReader[BibleName]);
                    _abbreviation = Convert.ToString(dataReader[BibleAbbreviation]);
                    _copyright = Convert.ToString(dataReader[BibleCopyright]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error trying to load the metadata", ex);
            }
        }


        protected override Book[] OnLoadBooks()
        {
            try
            {
                Book[] books;

                using (var dataReader = ExecuteRead(string.Format("SELECT COUNT(*) FROM {0}", BookTable)))
                {
                    if (!dataReader.Read())
                    {
                        throw new InvalidOperationException();
                    }

                    // The array is sized by the row count, so each book must carry a distinct
                    // ZBOOK_INDEX from 1 to that count. An index outside that range throws and is
                    // reported as a load error.
                    books = new Book[dataReader.GetInt32(0)];
                }

                using (var bookReader = ExecuteRead(string.Format("SELECT {0}, {1}, {2} FROM {3}", ChapterKey, BookIndex, BookName, BookTable)))
                {
                    while (bookReader.Read())
                    {
                        // ChapterKey and BookKey name the same Z_PK column, so this reads the
                        // book's primary key, which chapters reference through ZTOBOOK.
                        var bookKey = bookReader[ChapterKey];
                        // ZBOOK_INDEX is 1-based, so index 1 lands in books[0].
                        var bookIndex = Convert.ToInt32(bookReader[BookIndex]) - 1;
                        var bookName = (string)bookReader[BookName];

                        var chapters = new System.Collections.Generic.List<Chapter>();

                            // One query runs per book, and one per chapter below, while the outer
                            // reader is still open; all of them share the one connection.
                            using (var chapterReader = ExecuteRead(string.Format("SELECT {0}, {1} FROM {2} WHERE {3} = @key", ChapterKey, ChapterNumber, ChapterTable, ChapterBook), bookKey))
                            {
                                while (chapterReader.Read())
                                {
                                    var chapterKey = chapterReader[ChapterKey];
                                    var chapterNumber = Convert.ToInt32(chapterReader[ChapterNumber]);

                                    var verses = new System.Collections.Generic.List<Verse>();

                                        using (var verseReader = ExecuteRead(string.Format("SELECT {0}, {1} FROM {2} WHERE {3} = @key", VerseKey, VerseNumber, VerseTable, VerseChapter), chapterKey))
                                        {
                                            while (verseReader.Read())
                                            {
                                                // Only the number and key are loaded here. LoadVerse
                                                // reads the text later through SourceKey.
                                                var verseKey = Convert.ToInt32(verseReader[VerseKey]);
                                                var verseNumber = Convert.ToInt32(verseReader[VerseNumber]);

                                                var verse = new Verse(verseNumber)
                                                {
                                                    SourceKey = verseKey
                                                };
                                                verses.Add(verse);
                                            }
                                        }
                                        // The queries have no ORDER BY, so verses and chapters are
                                        // sorted with their types' default comparison before being
                                        // turned into arrays.
                                        verses.Sort();

                                    chapters.Add(new Chapter(chapterNumber, verses.ToArray()));
                                }
                            }
                            chapters.Sort();

                        books[bookIndex] = new Book(bookName, chapters.ToArray());
                    }
                }


                return books;
            }
            catch (Exception ex)
            {
                throw new Exception("Error trying to load the books", ex);
            }
        }


        protected internal override Content LoadVerse(Book book, Chapter chapter, Verse verse)
        {
            try
            {
                // Looks up the ZVERSE row by the Z_PK stored as SourceKey during OnLoadBooks; the
                // cast expects that value to be an int.
                using (var dataReader = ExecuteRead(string.Format("SELECT {0} FROM {1} WHERE {2} = @key", DB3Bible.VerseContent, VerseTable, VerseKey), (int)verse.SourceKey))
                {
                    var verseContent = string.Empty;

                    // A missing row leaves the text empty, so the result is then just a line feed.
                    if (dataReader.Read())
                    {
                        verseContent = (string)dataReader[DB3Bible.VerseContent];
                    }

                    // Each verse ends with a line feed. No highlight ranges are passed, since the
                    // table holds plain text only.
                    return new Content(verseContent + '\n', null);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error trying to load a verse", ex);
            }    
        }


        /// <summary>
        /// Callers own the returned reader and dispose it with using.
        /// </summary>
        private SQLiteDataReader ExecuteRead(string query)
        {
            return new SQLiteCommand(query, _bibleDatabase).ExecuteReader();
        }


        private SQLiteDataReader ExecuteRead(string query, object key)
        {
            var command = new SQLiteCommand(query, _bibleDatabase);
            // The key is bound as a parameter, not spliced into the SQL text.
            command.Parameters.AddWithValue("@key", key);
            return command.ExecuteReader();
        }
    }
}
