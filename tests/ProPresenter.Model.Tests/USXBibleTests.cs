/*
 * Tests USXBible, which reads a Bible from a folder holding metadata.xml and one USX file per
 * book. WriteMetadata writes the older layout, with book names under bookNames and files under
 * USX_1, and takes the typeVersion under test. The second test uses the version 2.0 layout, where
 * names and file paths come from publications. Books load when Books is first read, so an
 * unsupported revision shows up there, while an unreadable metadata file already fails in the
 * constructor.
 */
using ProPresenter.Model.Bible;
using ProPresenter.Model.Bible.Formats;

namespace ProPresenter.Model.Tests;

public class USXBibleTests : IDisposable
{
    /// <summary>
    /// The GUID keeps each test's folder separate. The constructor creates USX_1 so that
    /// WriteMetadata can write book files into it.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "usx-" + Guid.NewGuid().ToString("N"));

    public USXBibleTests()
    {
        Directory.CreateDirectory(Path.Combine(_folder, "USX_1"));
    }

    public void Dispose() => Directory.Delete(_folder, true);

    private void WriteMetadata(string typeVersion)
    {
        // bookNames lists John before Genesis, while the contents book list puts Genesis first, so
        // the test can tell which order the books follow.
        File.WriteAllText(Path.Combine(_folder, "metadata.xml"), $"""
            <DBLMetadata typeVersion="{typeVersion}">
              <identification><name>Test Bible</name><abbreviation>TB</abbreviation></identification>
              <copyright><statement>Public domain</statement></copyright>
              <bookNames>
                <book code="JHN"><short>John</short></book>
                <book code="GEN"><short>Genesis</short></book>
              </bookNames>
              <contents><bookList><books><book code="GEN"/><book code="JHN"/></books></bookList></contents>
            </DBLMetadata>
            """);
        // Chapter 1 has verses 1 and 2, and verse 2 has a char-styled word inside it. Chapter 2
        // has one verse, numbered as the range 1-2.
        File.WriteAllText(Path.Combine(_folder, "USX_1", "GEN.usx"), """
            <usx><book code="GEN"/><para style="h">Genesis</para>
              <chapter number="1"/>
              <para style="p"><verse number="1"/>In the beginning.<verse number="2"/>And the earth <char style="wj">was</char> void.</para>
              <chapter number="2"/>
              <para style="p"><verse number="1-2"/>Thus the heavens were finished.</para>
            </usx>
            """);
        File.WriteAllText(Path.Combine(_folder, "USX_1", "JHN.usx"), """
            <usx><chapter number="1"/><para style="p"><verse number="1"/>In the beginning was the Word.</para></usx>
            """);
    }

    [Fact]
    public void Reads_metadata_books_in_canonical_order_and_verse_text()
    {
        WriteMetadata("1.3");
        var bible = new USXBible("test.usx", _folder);

        Assert.Equal("Test Bible", bible.Name);
        Assert.Equal("TB", bible.TrackingAbbreviation);
        // The books follow the contents list, not the order of bookNames.
        Assert.Equal(new[] { "Genesis", "John" }, bible.Books.Select(b => b.Name));

        var genesis = bible.Books[0];
        Assert.Equal(new[] { 1, 2 }, genesis.Chapters.Select(c => c.Number));
        var chapter1 = genesis.Chapters[0];
        var content = bible.GetVerseContent(genesis, chapter1, chapter1.Verses[1]).Content;
        Assert.Equal("And the earth was void.", content.Text);
        // The wj char span comes back as plain text plus one highlight range over its word.
        Assert.Single(content.HighlightRanges);

        var ranged = genesis.Chapters[1].Verses.Single();
        // The verse number 1-2 is read as start 1 and end 2.
        Assert.Equal((1, 2), (ranged.StartNumber, ranged.EndNumber));
    }

    [Fact]
    public void Reads_a_layout_2_bible_whose_books_are_in_no_USX_folder()
    {
        // With USX_1 removed, the book can be found only through the src path in the structure
        // element.
        Directory.Delete(Path.Combine(_folder, "USX_1"));
        Directory.CreateDirectory(Path.Combine(_folder, "release"));
        File.WriteAllText(Path.Combine(_folder, "metadata.xml"), """
            <DBLMetadata version="2.0">
              <identification><name>Test Bible</name><abbreviation>TB</abbreviation></identification>
              <names><name id="book-gen"><short>Genesis</short></name></names>
              <publications><publication>
                <canonicalContent><book code="GEN"/></canonicalContent>
                <structure><content name="book-gen" role="GEN" src="release/GEN.usx"/></structure>
              </publication></publications>
            </DBLMetadata>
            """);
        File.WriteAllText(Path.Combine(_folder, "release", "GEN.usx"), """
            <usx><chapter number="1"/><para style="p"><verse number="1"/>In the beginning.</para></usx>
            """);

        var bible = new USXBible("test.usx", _folder);

        Assert.Equal(new[] { "Genesis" }, bible.Books.Select(b => b.Name));
    }

    [Fact]
    public void Unsupported_metadata_revision_is_refused_when_books_load()
    {
        WriteMetadata("3");
        var bible = new USXBible("test.usx", _folder);

        // The constructor succeeds. The refusal comes out wrapped, so its message is on the inner
        // exception.
        var error = Assert.Throws<Exception>(() => bible.Books);
        Assert.Equal("This metadata revision isn't supported", error.InnerException!.Message);
    }

    [Fact]
    public void Unreadable_metadata_file_fails_the_load()
    {
        File.WriteAllText(Path.Combine(_folder, "metadata.xml"), "<DBLMetadata");

        var error = Assert.Throws<Exception>(() => new USXBible("test.usx", _folder));
        Assert.Equal("Error loading metadata for this Bible.", error.Message);
    }
}
