/*
 * Declares helpers for theme assets. Assets are relinked from a theme file and folders or from a
 * template document that is already loaded, and a theme file's assets are imported through an
 * injected file system and media factory. Both relink overloads take an optional copy callback.
 */
using System.IO.Abstractions;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Import {
  public interface IImportHelperServices {
    /// <summary>
    /// Media is written out in full because, inside ProPresenter.DO, the bare name would resolve to
    /// the ProPresenter.DO.Media namespace.
    /// </summary>
    void RelinkThemeAssets(string themefile, string themeFolder, string assetsFolder, System.Action<Pro.SerializationInterop.RVProtoData.Media> copyMediaCallback = null);
    void ImportThemeAssets(string themeFile, string assetsFolder, IFileSystem fileSystem, IMediaFactory mediaFactory);

    void RelinkThemeAssets(
      Pro.SerializationInterop.RVProtoData.Template.Types.Document templateDocument, string assetsFolder, System.Action<Pro.SerializationInterop.RVProtoData.Media> copyMediaCallback = null);
  }
}
