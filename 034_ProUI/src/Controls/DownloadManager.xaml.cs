/*
 * A window that lists the download queue of a shared download service and lets the user cancel an
 * item, clear finished or cancelled items, or show a downloaded file in the file explorer. The
 * constructor resolves the service before InitializeComponent runs, so XAML bindings to
 * DownloadQueues already find the collection. Each button handler gets its item from the clicked
 * button's DataContext.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Utility;
using Pro.UI.Controls.Windowing;

namespace Pro.UI.Controls;

public partial class DownloadManager :  ChromedWindow
{
    static DownloadManager()
    {
        // Instances default to having no taskbar button of their own.
        ShowInTaskbarProperty.OverrideMetadata(typeof(DownloadManager), new FrameworkPropertyMetadata(false));
    }

    private IDownloadManager _downloadManager;

    /// <summary>
    /// Hands out the service's own collection, so removals here change the shared queue.
    /// </summary>
    public ObservableCollection<DownloadItem> DownloadQueues => _downloadManager?.DownloadQueues;

    public DownloadManager()
    {
        _downloadManager = ServiceManager.DependencyManager.GetInstance<IDownloadManager>();
        Owner = Application.Current.MainWindow;

        InitializeComponent();
    }

    private void CancelDownload(object sender, RoutedEventArgs e)
    {
        if (sender is System.Windows.Controls.Button { DataContext: DownloadItem item })
        {
            item.IsCancelled = true;
        }
    }

    private void ClearDownloaded(object sender, RoutedEventArgs e)
    {
        // Items still in progress stay in the list.
        DownloadQueues.RemoveIf(d => d.IsComplete || d.IsCancelled);
    }

    private void OpenFileLocation(object sender, RoutedEventArgs e)
    {
        // Only asks the explorer to show the file when its containing folder still exists.
        if (sender is System.Windows.Controls.Button { DataContext: DownloadItem downloadItem } &&
            Directory.Exists(Path.GetDirectoryName(downloadItem.Path)))
        {
            ProcessHelper.ShowFileInExplorer(downloadItem.Path);
        }
    }
}
