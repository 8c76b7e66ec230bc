using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Pro.Common.Collections;
using CommunityToolkit.Mvvm.Input;

using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Group;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Provides core component inside pro presenter to use ProContent service.
/// </summary>
public interface IProContentProvider : INotifyPropertyChanged
{
    /// <summary>
    /// Represents a command that will cause the state of whole ProContent tree to get an update.
    /// </summary>
    /// <remarks>
    /// This command should only be used when something outside (of the Pro apps) triggers the relevant data update.
    /// </remarks>
    IAsyncRelayCommand ReloadDataCommand { get; }

    /// <summary>
    /// Represents a command that will start login or logout ProContent.
    /// </summary>
    /// <remarks>
    /// This command should only be used when something outside (of the Pro apps) triggers the relevant data update.
    /// </remarks>
    IAsyncRelayCommand LoginLogoutCommand { get; }

    /// <summary>
    /// ProContent support url.
    /// </summary>
    string? ContactSupportUrl { get; }

    /// <summary>
    /// Represents a command that will cause the browser to open the specific ProContent asset seen at the time.
    /// </summary>
    IRelayCommand<Uri?> BrowseMoreCommand { get; }

    /// <summary>
    /// Represents a command that will cause the browser to open the ProContent homepage.
    /// </summary>
    IRelayCommand BrowseThemesCommand { get; }

    /// <summary>
    /// Whether this user is currently authorized for ProContent.
    /// </summary>
    bool IsAuthorized { get; }

    /// <summary>
    /// Represents the Groups that is currently targeted to be shown.
    /// </summary>
    INotifyEnumerableChanged<IProContentGroup> Groups { get; }

    /// <summary>
    /// Represents the Pro Content's connection state.
    /// </summary>
    ProContentConnectionState ConnectionState { get; }

    /// <summary>
    /// Link text shown for ContactSupportUrl. It is null when there is no custom text.
    /// </summary>
    string? ContactSupportLinkText { get; }

    /// <summary>
    /// Provides a Url that should be used as default if <see cref="BrowseMoreCommand"/> is to be invoked with null parameter.
    /// Null means Pro will use its own default procontent home page Url.
    /// </summary>
    Uri? DefaultBrowseMoreUri { get; }

    /// <summary>
    /// "View ProContent in browser" or "Learn more"
    /// </summary>
    string? BrowseHomepageCommandText { get; }

    /// <summary>
    /// Opens the ProContent homepage, using BrowseHomepageCommandText as its label.
    /// </summary>
    IRelayCommand BrowseHomepageCommand { get; }

    /// <summary>
    /// Opens the ProContent sign-up page in the browser.
    /// </summary>
    IRelayCommand BrowseSignUpCommand { get; }

    /// <summary>
    /// Opens the user's ProContent account management page in the browser.
    /// </summary>
    IRelayCommand BrowseManageUserAccountCommand { get; }

    /// <summary>
    /// Triggers when all ProContent data (e.g. authorization state and available groups in collections) got an update.
    /// </summary>
    event Action? DataReloaded;

    /// <summary>
    /// Tries to locate the specific ProContent asset and returns the <see cref="IProContentGroup"/> that can be navigate into to locate it.
    /// </summary>
    /// <param name="asset">ProContent asset to navigate to.</param>
    /// <returns>The root group for the specified asset.</returns>
    Task<IProContentGroup?> NavigateAsync(IProContentAsset asset);

    /// <summary>
    /// Refreshes the specific group and its items.
    /// </summary>
    /// <param name="group">The group to navigate into.</param>
    Task RefreshAsync(IProContentGroup group);
}
