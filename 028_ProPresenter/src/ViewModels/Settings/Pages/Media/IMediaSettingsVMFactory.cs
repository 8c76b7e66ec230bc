using Pro.DO.Storage;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Media;

/// <summary>
/// Builds the media search root view model for a given search root.
/// </summary>
public interface IMediaSettingsVMFactory
{
    /// <summary>
    /// Returns one view model for the given search root.
    /// </summary>
    IMediaSearchRootVM Create(ISearchRoot searchRoot);
}
