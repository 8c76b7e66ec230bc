/*
 * Builds view models for content groups, assets and collections. Groups are created under a
 * navigation item parent, while assets and collections each take a group view model as their
 * parent argument.
 */
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Group;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Collection;

namespace ProPresenter.ViewModels.ProContent
{
	public interface IProContentVMsFactory
	{
		IProContentGroupVM CreateGroup(IProContentGroup group, INavigationItem parent);
		IProContentAssetVM CreateAsset(IProContentAsset asset, IProContentGroupVM group);
		IProContentCollectionVM CreateCollection(IProContentCollection collection, IProContentGroupVM group);
	}
}
