/*
 * Extends the public content view model as a navigation item and sets its parent header navigator
 * through a separate SetParent call rather than a property.
 */
using Pro.Localization;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using Pro.DO.Licensing.Licensor;
using ProPresenter.DO.Licensing;

namespace ProPresenter.ViewModels.ProContent
{
	public interface IInternalProContentVM : IProContentVM, INavigationItem
	{
		void SetParent(IMediaBinHeaderNavigatorVM headerNavigatorVM);
	}
}
