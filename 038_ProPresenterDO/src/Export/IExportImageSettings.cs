/*
 * Read-only image export settings: format, folder, name and media inclusion.
 */
namespace ProPresenter.DO.Export;

    public interface IExportImageSettings
    {
        ImageExportExtension ImageExportExtension { get; }
        string Directory { get; }
        string ExportName { get; }
        bool IncludeMedia { get; }
    }
