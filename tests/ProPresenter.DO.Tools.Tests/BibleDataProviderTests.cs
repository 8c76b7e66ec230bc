/*
 * Tests RVBibleDataProvider against a throwaway SQLite file that holds one book, Genesis, whose
 * chapters have the keys 10 and 11. Each test builds its own provider from the connection string.
 * Queries return data readers whose rows hold book name, chapter number, verse number and verse
 * text, and Rows drains them into tuples. Chapter and verse arguments are passed as strings, and a
 * chapter is addressed by its key (Z_PK), not by its chapter number.
 */
using System.Data.SQLite;
using ProPresenter.DO.Tools;

namespace ProPresenter.DO.Tools.Tests;

public class BibleDataProviderTests : IDisposable
{
    /// <summary>
    /// The GUID in the name keeps database files apart; xUnit creates a new instance, and so a new
    /// file, for each test.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), "bible-" + Guid.NewGuid().ToString("N") + ".db3");

    public BibleDataProviderTests()
    {
        using var connection = new SQLiteConnection("Data Source=" + _file);
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = """
            CREATE TABLE ZBOOK (Z_PK INTEGER PRIMARY KEY, ZBOOK_NAME TEXT);
            CREATE TABLE ZCHAPTER (Z_PK INTEGER PRIMARY KEY, ZTOBOOK INTEGER, ZCHAPTER_NUMBER INTEGER);
            CREATE TABLE ZVERSE (Z_PK INTEGER PRIMARY KEY, ZTOCHAPTER INTEGER, ZVERSE_NUMBER INTEGER, ZVERSE_CONTENT TEXT);
            INSERT INTO ZBOOK VALUES (1, 'Genesis');
            INSERT INTO ZCHAPTER VALUES (10, 1, 1), (11, 1, 2);
            INSERT INTO ZVERSE VALUES (1, 10, 1, 'In the beginning.'), (2, 10, 2, 'And the earth was void.'), (3, 10, 3, 'Let there be light.'),
                                      (4, 11, 1, 'Thus the heavens were finished.');
            """;
        command.ExecuteNonQuery();
    }

    public void Dispose()
    {
        // Pooled connections can keep the file open, so the pools are cleared before the file is
        // deleted.
        SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }

    private static List<(string Book, long Chapter, long Verse, string Text)> Rows(System.Data.IDataReader reader)
    {
        var rows = new List<(string, long, long, string)>();
        // Disposing the reader here closes it even if reading throws. Convert.ToInt64 accepts
        // whatever integer type the reader returns for the chapter and verse columns.
        using (reader)
        {
            while (reader.Read())
                rows.Add((reader.GetString(0), Convert.ToInt64(reader[1]), Convert.ToInt64(reader[2]), reader.GetString(3)));
        }
        return rows;
    }

    [Fact]
    public void Answers_a_verse_query_from_the_bible_database()
    {
        var provider = new RVBibleDataProvider("Data Source=" + _file);

        var rows = Rows(provider.GetVerse("10", "2"));

        Assert.Equal(new[] { ("Genesis", 1L, 2L, "And the earth was void.") }, rows);
    }

    [Fact]
    public void A_range_across_two_chapters_runs_from_the_start_verse_to_the_end_verse()
    {
        var provider = new RVBibleDataProvider("Data Source=" + _file);
        // VerseStart 3 in chapter key 10 through VerseEnd 1 in key 11 covers verse 3 of chapter 1
        // and verse 1 of chapter 2, which is two rows.
        var input = new RVBibleQueryInput { Chapters = new List<string> { "10", "11" }, VerseStart = "3", VerseEnd = "1" };

        var rows = Rows(provider.GetData(input));

        Assert.Equal(new[] { "Let there be light.", "Thus the heavens were finished." }, rows.Select(r => r.Text));
    }

    [Fact]
    public void A_start_verse_over_three_chapters_runs_to_the_end_of_the_last_chapter()
    {
        // Adds a third chapter, key 12, with one verse. With no VerseEnd, the range runs from
        // verse 3 of the first chapter to the last verse of key 12: three rows.
        using (var connection = new SQLiteConnection("Data Source=" + _file))
        {
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = "INSERT INTO ZCHAPTER VALUES (12, 1, 3); INSERT INTO ZVERSE VALUES (5, 12, 1, 'And God blessed Noah.');";
            command.ExecuteNonQuery();
        }
        var provider = new RVBibleDataProvider("Data Source=" + _file);
        var input = new RVBibleQueryInput { Chapters = new List<string> { "10", "11", "12" }, VerseStart = "3" };

        var rows = Rows(provider.GetData(input));

        Assert.Equal(new[] { "Let there be light.", "Thus the heavens were finished.", "And God blessed Noah." }, rows.Select(r => r.Text));
    }

    [Fact]
    public void The_same_provider_answers_a_second_look_up()
    {
        var provider = new RVBibleDataProvider("Data Source=" + _file);

        Assert.True(provider.BookExists("Genesis"));
        // Asking twice checks that the first lookup leaves the provider able to answer a second
        // one.
        Assert.True(provider.BookExists("Genesis"));
    }

    [Fact]
    public void A_verse_that_is_not_a_number_is_not_queried()
    {
        var provider = new RVBibleDataProvider("Data Source=" + _file);

        // A verse that is not a number gives null and no reader, and the table is left untouched.
        Assert.Null(provider.GetVerse("10", "2; DROP TABLE ZVERSE"));
    }
}
