/*
 * Combines the public asset interface with a uniform view source and exposes the wrapped content
 * asset.
 */
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.ProContent.Asset;

namespace ProPresenter.ViewModels.ProContent.Asset;

public interface IProContentAssetVMInternal: IProContentAssetVM, IUniformViewSource
{
    IProContentAsset Asset { get; }
}
