/*
 * Extends the public content asset view model with the uniform view source contract and read-only
 * access to the IProContentAsset it represents. Code holding only IProContentAssetVM cannot reach
 * Asset without this interface.
 */
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.DO.ProContent.Model.Asset;
using Pro.DO.Licensing.Licensor;
using ProPresenter.DO.Licensing;
using ProPresenter.DO.File;
using Pro.Common.Registration;
using Pro.Data.Entity;
using ProPresenter.DO.Role;
using ProPresenter.UI.ViewModels.Search;
using ProPresenter.ViewModels.Layers;
using Pro.DO.FontFiles;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.ViewModels.Editor.Commands;

namespace ProPresenter.ViewModels.ProContent.Asset
{
	public interface IProContentAssetVMInternal : IProContentAssetVM, IUniformViewSource
	{
		IProContentAsset Asset { get; }
	}
}
