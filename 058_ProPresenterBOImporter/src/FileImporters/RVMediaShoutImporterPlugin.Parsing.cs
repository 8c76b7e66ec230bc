namespace ProPresenter.BO.Importer.FileImporters
{
    #region Namespaces

    using System.Linq;
    using System.Windows.Forms;

    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;

    #endregion

    // The other part of RVMediaShoutImporterPlugin (missing from the code base, written from its call): a song's
    // text becomes slides the way the SongSelect text import makes them.
    internal partial class RVMediaShoutImporterPlugin
    {
        private RVPresentation GetPresentationFromStringBufferI(string presentationText, RVDisplaySlide templateSlide, RichTextBox converter)
        {
            var songImporter = new RVSongSelectImporterPlugin(RVImportExportMode.SongSelect, DelimiterString, InsertBlanks, LibraryHandler)
            {
                FilePath = FilePath,
                PresentationText = presentationText,
                PresentationParams = PresentationParams
            };
            return (RVPresentation)songImporter.GetImportedPresentations().First();
        }
    }
}
