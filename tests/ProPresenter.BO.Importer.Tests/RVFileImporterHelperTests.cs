namespace ProPresenter.BO.Importer.Tests;

// The importers' slides and presentations are WPF objects, which don't load here: these tests go through the
// file reading the importers start with.
public class RVFileImporterHelperTests
{
    [Fact]
    public void A_text_file_is_read_with_every_line_ending_as_crlf()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".TXT");
        File.WriteAllText(path, "Verse 1\nAmazing grace\r\rhow sweet\n\rthe sound\r\n");
        try
        {
            Assert.Equal("Verse 1\r\nAmazing grace\r\n\r\nhow sweet\r\nthe sound\r\n", RVFileImporterHelper.GetPresentationText(path));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
