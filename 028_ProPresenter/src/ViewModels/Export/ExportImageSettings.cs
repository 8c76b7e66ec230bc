/*
 * Read-only bundle of the image export choices (format, target directory, export name, media flag)
 * that ExportVM builds and passes to the export interactor once the dialog is confirmed.
 */
using ProPresenter.DO.Export;

namespace ProPresenter.ViewModels.Export;

internal class ExportImageSettings(ImageExportExtension imageExportExtension, string directory,
    string exportName, bool includeMedia) : IExportImageSettings
{
    public ImageExportExtension ImageExportExtension { get; } = imageExportExtension;
    public string Directory { get; } = directory;
    public string ExportName { get; } = exportName;
    public bool IncludeMedia { get; } = includeMedia;
}
