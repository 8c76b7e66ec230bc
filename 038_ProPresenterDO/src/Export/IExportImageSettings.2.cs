/*
 * Declares read-only image export settings: the file extension, target directory, export name and
 * whether media is included.
 */
namespace ProPresenter.DO.Export {
  public interface IExportImageSettings {

    ImageExportExtension ImageExportExtension { get; }

    string Directory { get; }

    string ExportName { get; }

    bool IncludeMedia { get; }
  }
}
