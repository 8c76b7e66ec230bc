/*
 * Each test writes a bible into its own subfolder of a temporary directory and loads it through
 * BibleLoader.TryLoad. The bible is either a SQLite database of Z-prefixed tables, linked book to
 * chapter to verse by primary key, or USX files with DBL metadata. The tests then check books,
 * references, verse text or search ranking. The constructor writes the USX key file the database
 * loader reads, and Dispose clears the SQLite pools before deleting the directory.
 */
using System.Globalization;
using Microsoft.Data.Sqlite;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Searching;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Tests;

// Bibles of 038: a Bible database made here loaded and searched for a verse, and searched for words;
// one whose book is stored in two rows, and a USX bible read in a culture with a decimal comma.
// Not here: the import
// process (ImportProcess.StartImport needs WPF's PresentationCore),
// RTF files (the RTF reader of Pro.Text keeps WPF colours) and the text export (it takes presentations,
// whose members are WPF-typed); none of them runs without WPF.
public class BibleTests : IDisposable
{
    /// <summary>
    /// Each test gets its own temporary directory because xUnit builds a new instance per test;
    /// Dispose removes it.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("BibleTests").FullName;

    public BibleTests()
    {
        // The database bible maps its books to USX codes through this file, read from the working
        // folder once, by the first bible loaded.
        Directory.CreateDirectory("documents");
        // Maps book indexes 1 and 2 of abbreviation tst to GEN and JHN, and every database bible
        // here uses tst. Every test writes the same content, so it does not matter which test
        // loads first.
        File.WriteAllText(Path.Combine("documents", "LegacyToUSXKeys.xml"),
            "<USXKeys><Bible abbreviation=\"tst\"><Book index=\"1\" code=\"GEN\"/><Book index=\"2\" code=\"JHN\"/></Bible></USXKeys>");
    }

    public void Dispose()
    {
        // Pooled connections would keep the .db3 files open, and on Windows an open file makes
        // Directory.Delete fail.
        SqliteConnection.ClearAllPools();
        Directory.Delete(_dir, true);
    }

    [Fact]
    public void Bible_made_here_is_loaded_and_searched_for_a_verse()
    {
        var biblePath = Path.Combine(_dir, "bible");
        Directory.CreateDirectory(biblePath);
        // Each ZCHAPTER row points at its book through ZTOBOOK, and each ZVERSE row points at its
        // chapter through ZTOCHAPTER.
        using (var db = new SqliteConnection("Filename=" + Path.Combine(biblePath, "bible.db3")))
        {
            db.Open();
            using var command = db.CreateCommand();
            command.CommandText =
                "CREATE TABLE ZBIBLE (ZBIBLE_NAME TEXT, ZBIBLE_ABBREVIATION TEXT, ZBIBLE_COPYRIGHT TEXT);" +
                "CREATE TABLE ZBOOK (Z_PK INTEGER PRIMARY KEY, ZBOOK_INDEX INTEGER, ZBOOK_NAME TEXT);" +
                "CREATE TABLE ZCHAPTER (Z_PK INTEGER PRIMARY KEY, ZCHAPTER_NUMBER INTEGER, ZTOBOOK INTEGER);" +
                "CREATE TABLE ZVERSE (Z_PK INTEGER PRIMARY KEY, ZVERSE_NUMBER INTEGER, ZVERSE_CONTENT TEXT, ZTOCHAPTER INTEGER);" +
                "INSERT INTO ZBIBLE VALUES ('Test Bible', 'tst', 'Public domain');" +
                "INSERT INTO ZBOOK VALUES (1, 1, 'Genesis'), (2, 2, 'John');" +
                "INSERT INTO ZCHAPTER VALUES (1, 1, 1), (2, 3, 2);" +
                "INSERT INTO ZVERSE VALUES (1, 1, 'In the beginning God created the heaven and the earth.', 1)," +
                " (2, 16, ' For God so loved the world ', 2), (3, 17, 'For God sent not his Son into the world to condemn the world.', 2);";
            command.ExecuteNonQuery();
        }

        using var bible = BibleLoader.TryLoad(biblePath, BibleFormat.DB3, "Test Bible");

        Assert.NotNull(bible);
        // The stored abbreviation tst is shown in upper case.
        Assert.Equal("TST", bible.DisplayAbbreviation);
        // "John 3:16" resolves by book name to a start key and an end key that both name one verse
        // here, so the range holds a single verse.
        Assert.True(BibleHelper.ParseReferenceText(bible, "John 3:16", out var start, out var end));
        var verse = Assert.Single(bible.GetVerseContentRange(start, end));
        // John's ZBOOK_INDEX is 2, which the key file maps to JHN.
        Assert.Equal("JHN", verse.Key.Book.Key);
        // The stored text is " For God so loved the world ": the leading space is dropped and the
        // trailing one is kept.
        Assert.Equal("For God so loved the world ", verse.Content.Text);
    }

    [Fact]
    public void Book_stored_in_two_rows_loads_as_one_and_leaves_no_empty_book()
    {
        var biblePath = Path.Combine(_dir, "split");
        Directory.CreateDirectory(biblePath);
        using (var db = new SqliteConnection("Filename=" + Path.Combine(biblePath, "bible.db3")))
        {
            db.Open();
            using var command = db.CreateCommand();
            command.CommandText =
                "CREATE TABLE ZBIBLE (ZBIBLE_NAME TEXT, ZBIBLE_ABBREVIATION TEXT, ZBIBLE_COPYRIGHT TEXT);" +
                "CREATE TABLE ZBOOK (Z_PK INTEGER PRIMARY KEY, ZBOOK_INDEX INTEGER, ZBOOK_NAME TEXT);" +
                "CREATE TABLE ZCHAPTER (Z_PK INTEGER PRIMARY KEY, ZCHAPTER_NUMBER INTEGER, ZTOBOOK INTEGER);" +
                "CREATE TABLE ZVERSE (Z_PK INTEGER PRIMARY KEY, ZVERSE_NUMBER INTEGER, ZVERSE_CONTENT TEXT, ZTOCHAPTER INTEGER);" +
                "INSERT INTO ZBIBLE VALUES ('Split', 'tst', 'Public domain');" +
                // Genesis is stored in two rows, one for each of its chapters.
                "INSERT INTO ZBOOK VALUES (1, 1, 'Genesis'), (2, 1, 'Genesis'), (3, 2, 'John');" +
                "INSERT INTO ZCHAPTER VALUES (1, 1, 1), (2, 2, 2), (3, 3, 3);" +
                "INSERT INTO ZVERSE VALUES (1, 1, 'In the beginning', 1), (2, 1, 'Thus the heavens', 2), (3, 16, 'For God so loved the world', 3);";
            command.ExecuteNonQuery();
        }

        using var bible = BibleLoader.TryLoad(biblePath, BibleFormat.DB3, "Split");

        Assert.NotNull(bible);
        // The books come back in order with the duplicate merged, and the second Genesis row
        // yields no extra book.
        Assert.Equal(["Genesis", "John"], bible.Books.Select(b => b.Name));
        Assert.Equal([1, 2], bible.Books[0].Chapters.Select(c => c.Number));
        // A book the bible lacks is not found.
        Assert.False(BibleHelper.ParseReferenceText(bible, "Exodus", out _, out _));
    }

    [Fact]
    public void Usx_bible_loads_its_books_in_a_culture_writing_decimals_with_a_comma()
    {
        var biblePath = Path.Combine(_dir, "usx");
        Directory.CreateDirectory(biblePath);
        File.WriteAllText(Path.Combine(biblePath, "metadata.xml"),
            "<DBLMetadata version=\"2.0\"><identification><name>Usx</name><abbreviation>usx</abbreviation></identification>" +
            "<names><name id=\"book-jhn\"><short>John</short></name></names>" +
            "<publications><publication><canonicalContent><book code=\"JHN\"/></canonicalContent>" +
            "<structure><content name=\"book-jhn\" role=\"JHN\" src=\"JHN.usx\"/></structure></publication></publications></DBLMetadata>");
        File.WriteAllText(Path.Combine(biblePath, "JHN.usx"),
            "<usx version=\"3.0\"><book code=\"JHN\"/><chapter number=\"3\"/><para style=\"p\"><verse number=\"16\"/>For God so loved the world</para></usx>");

        var culture = CultureInfo.CurrentCulture;
        // de-DE writes decimals with a comma, so any culture-dependent parsing of the metadata's
        // version "2.0" would differ from the invariant reading.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            using var bible = BibleLoader.TryLoad(biblePath, BibleFormat.USX, "Usx");

            Assert.NotNull(bible);
            Assert.Equal("John", Assert.Single(bible.Books).Name);
        }
        finally
        {
            // Restored in finally, so a failing assert does not leave later code on this thread
            // running under de-DE.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void Search_ranks_the_verse_holding_the_query_as_a_phrase_first_then_its_words_scattered()
    {
        // Books, chapters and verses of a database bible, in its order.
        (int Book, string Name, int Chapter, int Verse, string Text)[] verses =
        [
            (1, "Genesis", 2, 24, "and they shall be one flesh."),
            (1, "Genesis", 11, 3, "And they said one to another, Go to, let us make brick."),
            (2, "John", 3, 16, "For God so loved the world"),
            (2, "John", 13, 34, "A new commandment I give unto you, That ye love one another."),
        ];
        var biblePath = Path.Combine(_dir, "words");
        Directory.CreateDirectory(biblePath);
        using (var db = new SqliteConnection("Filename=" + Path.Combine(biblePath, "bible.db3")))
        {
            db.Open();
            using var schema = db.CreateCommand();
            schema.CommandText =
                "CREATE TABLE ZBIBLE (ZBIBLE_NAME TEXT, ZBIBLE_ABBREVIATION TEXT, ZBIBLE_COPYRIGHT TEXT);" +
                "CREATE TABLE ZBOOK (Z_PK INTEGER PRIMARY KEY, ZBOOK_INDEX INTEGER, ZBOOK_NAME TEXT);" +
                "CREATE TABLE ZCHAPTER (Z_PK INTEGER PRIMARY KEY, ZCHAPTER_NUMBER INTEGER, ZTOBOOK INTEGER);" +
                "CREATE TABLE ZVERSE (Z_PK INTEGER PRIMARY KEY, ZVERSE_NUMBER INTEGER, ZVERSE_CONTENT TEXT, ZTOCHAPTER INTEGER);" +
                "INSERT INTO ZBIBLE VALUES ('Words', 'tst', 'Public domain');";
            schema.ExecuteNonQuery();
            // Verses go in one at a time with parameters. A book's number serves as both its Z_PK
            // and its ZBOOK_INDEX, so INSERT OR IGNORE skips the ZBOOK row the second verse of a
            // book would repeat. i + 1 is the primary key of both the chapter and its verse.
            for (int i = 0; i < verses.Length; i++)
            {
                using var insert = db.CreateCommand();
                insert.CommandText = "INSERT OR IGNORE INTO ZBOOK VALUES ($book, $book, $name);" +
                    "INSERT INTO ZCHAPTER VALUES ($pk, $chapter, $book); INSERT INTO ZVERSE VALUES ($pk, $verse, $text, $pk);";
                insert.Parameters.AddWithValue("$book", verses[i].Book);
                insert.Parameters.AddWithValue("$name", verses[i].Name);
                insert.Parameters.AddWithValue("$pk", i + 1);
                insert.Parameters.AddWithValue("$chapter", verses[i].Chapter);
                insert.Parameters.AddWithValue("$verse", verses[i].Verse);
                insert.Parameters.AddWithValue("$text", verses[i].Text);
                insert.ExecuteNonQuery();
            }
        }
        using var bible = BibleLoader.TryLoad(biblePath, BibleFormat.DB3, "Words");
        Assert.NotNull(bible);
        // IndexBible is static and is called on the loaded bible before a BibleSearchEngine
        // searches it.
        BibleSearchEngine.IndexBible(bible);

        // Results are reduced to their passage text, such as "John 13:34", so their order can be
        // compared.
        var results = new BibleSearchEngine(bible).Search("love one another").Select(r => r.PassageText).ToArray();

        // All three words in a row, then two of them apart, then one ("one"; "love" inside "loved").
        Assert.Equal(["John 13:34", "Genesis 11:3"], results.Take(2));
        // Order sorts the two single-word matches, so their ranking relative to each other is left
        // open.
        Assert.Equal(["Genesis 2:24", "John 3:16"], results.Skip(2).Order());
    }

    [Fact]
    public void A_verse_holding_two_numbers_is_named_with_its_whole_range()
    {
        // Verses 16 and 17 printed as one verse, as some translations print them.
        var verse = new Verse(16, 17);
        var chapter = new Chapter(3, [verse]);
        var book = new Book(43, "JHN", "John", [chapter]);
        var key = new VerseKey(book, chapter, verse);

        // The key's start and end are the same verse, yet the text names both of its numbers as
        // 16-17.
        Assert.Equal("John 3:16-17", BibleTemplateHelper.BuildReferenceText(key, key));
    }
}
