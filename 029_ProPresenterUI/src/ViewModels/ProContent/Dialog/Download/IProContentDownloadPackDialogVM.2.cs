/*
 * Pack download dialog that adds the pack title and per-item entries whose download can be
 * toggled.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

using System.Collections.Generic;
using ProPresenter.UI.ViewModels.ProContent.Asset;

public interface IProContentDownloadPackDialogVM : IProContentDownloadDialogWithThumbnailVM
{
    string PackTitle { get; }

    IReadOnlyList<IProContentPackAssetContainsDownloadEnableVM> Contains { get; }
}
