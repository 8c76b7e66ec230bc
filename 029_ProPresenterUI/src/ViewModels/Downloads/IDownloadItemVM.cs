using System;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Cache;
using Pro.Common.Downloads;
using Pro.Common.IO;
using Pro.Common.Utility;
using Pro.UI.Utility;
using Reactive.Bindings;

namespace ProPresenter.UI.ViewModels.Downloads;

/// <summary>
/// View model for a single file download.
/// Bridges observable file-download state and commands to the UI.
/// </summary>
public interface IDownloadItemVM : INotifyPropertyChanged, IDisposable
{
    #region Properties

    /// <summary>
    /// Name is reactive, unlike the other properties, which use property change events.
    /// </summary>
    ReadOnlyReactivePropertySlim<string> Name { get; }

    /// <summary>
    /// Download progress as a whole percentage (0–100).
    /// </summary>
    int PercentComplete { get; }

    /// <summary>
    /// Bytes received, formatted for display.
    /// </summary>
    string ReceivedStatus { get; }

    /// <summary>
    /// Decides whether cancel or retry applies.
    /// </summary>
    DownloadStatus Status { get; }

    /// <summary>
    /// The thumbnail loads asynchronously and may not be ready at first.
    /// </summary>
    IAsyncValue<System.Windows.Media.Imaging.BitmapSource> Thumbnail { get; }

    #endregion

    #region Commands

    IRelayCommand CancelDownloadCommand { get; }

    IRelayCommand RetryDownloadCommand { get; }
    #endregion
}
