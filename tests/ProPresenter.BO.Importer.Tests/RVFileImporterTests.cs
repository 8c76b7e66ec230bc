/*
 * Tests IsRALVAVIAFile on text files. The helper writes the text to a unique temp file, passes the
 * blank-line separators that split it into blocks, and deletes the file afterwards. A file whose
 * final block is the song-number line counts; one with another block after it does not.
 */
namespace ProPresenter.BO.Importer.Tests;

// Which files the import dialog reports as song-select songs (their last block carries the song number).
public class RVFileImporterTests
{
    private static bool IsSongSelectFile(string text)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        File.WriteAllText(path, text);
        try
        {
            return RVFileImporter.IsRALVAVIAFile(path, new List<string> { "\r\n\r\n", "\r\n\r\n" });
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void A_song_whose_last_block_has_the_song_number_is_a_song_select_file()
    {
        Assert.True(IsSongSelectFile("Amazing Grace\r\n\r\nVerse 1\r\nAmazing grace\r\n\r\nRALVAVIA Song No. 22025\r\n"));
    }

    [Fact]
    public void Plain_lyrics_are_not_a_song_select_file()
    {
        // Another block follows the song-number block, so that block is no longer last and the
        // check fails.
        Assert.False(IsSongSelectFile("Amazing Grace\r\n\r\nVerse 1\r\nAmazing grace\r\n\r\nRALVAVIA Song No. 22025\r\n\r\nLast verse\r\n"));
    }
}
