/*
 * Asset kinds, either a pack of content or a single file.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Asset;

public enum AssetType
{
    Pack,
    File
}
