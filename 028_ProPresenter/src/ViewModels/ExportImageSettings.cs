/*
 * Immutable bundle of export choices (extension, target directory, export name and whether media
 * is included), set once through the constructor and handed to the export step as
 * IExportImageSettings.
 */
using ProPresenter.DO.Export;

namespace ProPresenter.ViewModels
{
    class ExportImageSettings : IExportImageSettings {
        public ImageExportExtension ImageExportExtension { get; }
        public string Directory { get; }
        public string ExportName { get; }
        public bool IncludeMedia { get; }

        public ExportImageSettings(ImageExportExtension imageExportExtension, string directory, string exportName, bool includeMedia) {
            ImageExportExtension = imageExportExtension;
            Directory = directory;
            ExportName = exportName;
            IncludeMedia = includeMedia;
        }
    }
}
