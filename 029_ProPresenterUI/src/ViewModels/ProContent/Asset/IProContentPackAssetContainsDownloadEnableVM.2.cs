/*
 * Entry for one item a pack contains, with a settable download toggle; the entry is disposable.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Asset;

using System;

public interface IProContentPackAssetContainsDownloadEnableVM : IProContentPackAssetContainsVM, IDisposable
{
    bool ShouldDownload { get; set; }
}
