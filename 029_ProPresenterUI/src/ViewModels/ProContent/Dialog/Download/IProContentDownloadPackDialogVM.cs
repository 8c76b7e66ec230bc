/*
 * Pack download dialog that adds the pack title and a per-content entry list whose ShouldDownload
 * flags can be toggled.
 */
using System.Collections.Generic;
using ProPresenter.UI.ViewModels.ProContent.Asset;

namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download
{
	public interface IProContentDownloadPackDialogVM : IProContentDownloadDialogWithThumbnailVM
	{
		string PackTitle { get; }
		IReadOnlyList<IProContentPackAssetContainsDownloadEnableVM> Contains { get; }
	}
}
