/*
 * Asset kinds: either a pack or a single file.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Asset
{
	public enum AssetType
	{
		Pack,
		File
	}
}
