using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.ConnectedApps
{
    /// <summary>
    /// Token row. ExpiresAt and LastUsedAt are display strings, not DateTime values.
    /// </summary>
    public interface IConnectedAppTokenVM
    {
        string Name { get; }
        string Hint { get; }
        string ExpiresAt { get; }
        string LastUsedAt { get; }
        bool Expired { get; }
    }

    /// <summary>
    /// Activity row. At is a display string, and Ok, Error and DryRun describe each operation's
    /// outcome.
    /// </summary>
    public interface IConnectedAppActivityVM
    {
        string At { get; }
        string Operation { get; }
        string Source { get; }
        bool Ok { get; }
        string Error { get; }
        bool DryRun { get; }
    }

    /// <summary>
    /// One entry of a view model's expiry list.
    /// </summary>
    public interface ITokenExpiryVM
    {
        string Title { get; }
    }

    /// <summary>
    /// View model for the per-drive Connected apps window: connection details, token and activity
    /// lists, and the create/revoke flows.
    /// </summary>
    public interface IConnectedAppsVM : System.ComponentModel.INotifyPropertyChanged
    {
        IReadOnlyList<IConnectedAppTokenVM> Tokens { get; }
        IReadOnlyList<IConnectedAppActivityVM> Activity { get; }
        IReadOnlyList<ITokenExpiryVM> Expiries { get; }
        /// <summary>
        /// Null when there is no error to show.
        /// </summary>
        string? Error { get; }

        string Name { get; set; }
        /// <summary>
        /// Chosen from Expiries.
        /// </summary>
        ITokenExpiryVM Expiry { get; set; }
        bool Creating { get; }
        bool StorageReady { get; }
        bool NetworkOff { get; }
        string ApiUrl { get; }
        string McpUrl { get; }
        string WindowTitle { get; }
        string Secret { get; }
        bool HasSecret { get; }
        string SecretName { get; }
        string McpConfiguration { get; }

        /// <summary>
        /// False while create-token mode is open, so the window's close button can stand down there;
        /// otherwise follows <see cref="HasSecret"/>.
        /// </summary>
        bool CanClose { get; }

        /// <summary>
        /// Closes create-token mode back to the normal detail view. Returns false when create mode is
        /// not open, letting the caller decide what Escape otherwise means.
        /// </summary>
        bool CancelCreateOnEscape();

        ICommand RefreshCommand { get; }
        ICommand NewTokenCommand { get; }
        ICommand CancelCreateCommand { get; }
        ICommand CreateCommand { get; }
        ICommand RevokeCommand { get; }
        ICommand CopyCommand { get; }
        ICommand DismissSecretCommand { get; }
    }
}
