using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using Reactive.Bindings;

namespace ProPresenter.UI.ViewModels.Downloads;

/// <summary>
/// View model for the downloads management UI.
/// </summary>
public interface IDownloadsVM : System.IDisposable
{
    #region Properties

    /// <summary>
    /// Aggregate download progress as a whole percentage (0–100).
    /// </summary>
    ReadOnlyReactivePropertySlim<int> PercentComplete { get; }

    /// <summary>
    /// Whether any download is in flight.
    /// </summary>
    ReadOnlyReactivePropertySlim<bool> IsActive { get; }

    /// <summary>
    /// The download items currently tracked.
    /// </summary>
    ReadOnlyReactivePropertySlim<IReadOnlyCollection<IDownloadItemVM>> Items { get; }

    /// <summary>
    /// Whether the downloads popover is open.
    /// </summary>
    bool ShowsPopover { get; }

    #endregion

    #region Commands

    /// <summary>
    /// Clears completed, failed, and canceled download items.
    /// </summary>
    IAsyncRelayCommand ClearCommand { get; }

    /// <summary>
    /// Toggles the popover anchored to the download indicator button.
    /// </summary>
    IRelayCommand<bool?> TogglePopoverCommand { get; }

    #endregion
}
