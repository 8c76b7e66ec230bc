/*
 * Wraps a CefSharp DownloadItem as a bindable object for a download list. Assigning DownloadItem
 * raises change notifications for every derived property and fires DownloadComplete when the new
 * item is already complete. Size, rate, status and name text are computed from the wrapped item on
 * each read, so an item must be assigned before any of them is read. IsCancelled and
 * PercentComplete write straight to the wrapped item and notify only on a real change. Reading
 * IsCancelled on a cancelled item also forces PercentComplete to 100.
 */
using CefSharp;
using Pro.Common.Components;
using Pro.Common.Strings;
using Pro.Localization;
using System;
using System.IO;

namespace Pro.UI
{
    public class FileDownload : NotifyPropertyChangedBase
    {
        /// <summary>
        /// downloadItem
        /// </summary>
        private CefSharp.DownloadItem _downloadItem;
        public CefSharp.DownloadItem DownloadItem
        {
            get { return this._downloadItem; }
            set
            {
                // OnDownloadItemChanged is passed as the change callback because every display
                // property reads from this item.
                this.SetValue("DownloadItem", ref this._downloadItem, value, OnDownloadItemChanged);
            }
        }

        /// <summary>
        /// SizeText
        /// </summary>
        public string SizeText
        {
            get
            {
                // A negative PercentComplete is treated as an unknown total, so only the received
                // size is shown. Otherwise the text is the received and total sizes joined by a
                // slash.
                if (_downloadItem.PercentComplete < 0)
                    return FormatByteHelper.BytesToReadableSizeFormat(_downloadItem.ReceivedBytes);
                else
                    return string.Format("{0}/{1}", FormatByteHelper.BytesToReadableSizeFormat(_downloadItem.ReceivedBytes), FormatByteHelper.BytesToReadableSizeFormat(_downloadItem.TotalBytes));
            }
        }

        /// <summary>
        /// DownloadRate
        /// </summary>
        public string DownloadRate
        {
            get
            {
                // Finished and cancelled downloads show no rate, so the rate column goes blank.
                if (_downloadItem.IsComplete || _downloadItem.IsCancelled)
                    return string.Empty;

                return FormatByteHelper.BytesToReadableSizeFormat(_downloadItem.CurrentSpeed) + "/s";
            }
        }

        /// <summary>
        /// StatusMessage
        /// </summary>
        public string StatusMessage
        {
            get
            {
                // Cancellation is checked first, so an item that is both cancelled and complete
                // shows the cancelled text.
                if (_downloadItem.IsCancelled)
                    return LocalizedStrings.Get("DOWNLOAD_MANAGER_STATUS_CANCELED_title");
                else if (_downloadItem.IsComplete)
                    return LocalizedStrings.Get("DOWNLOAD_MANAGER_STATUS_COMPLETED_title");
                else
                    return LocalizedStrings.Get("DOWNLOAD_MANAGER_STATUS_DOWNLOADING_title");
            }
        }

        /// <summary>
        /// Gets the name portion of the download item.
        /// </summary>
        private string _fileName = string.Empty;
        public string Name
        {
            get
            {
                // A cancelled item returns the last cached name unchanged. Otherwise the name
                // comes from the first non-empty source: suggested file name, then full path, then
                // URL. If none applies, the cached value stays, which starts out empty.
                if (_downloadItem.IsCancelled == false)
                {
                    if (_downloadItem.SuggestedFileName != string.Empty)
                    {
                        _fileName = Path.GetFileName(_downloadItem.SuggestedFileName);
                    }
                    else if (_downloadItem.FullPath != string.Empty)
                    {
                        _fileName = Path.GetFileName(_downloadItem.FullPath);
                    }
                    else if (_downloadItem.Url != string.Empty)
                    {
                        string file = Path.GetFileName(_downloadItem.Url);
                        // The query string is cut at the first '?', so "report.pdf?id=5" gives
                        // "report.pdf". A '?' at index 0 leaves the cached name untouched.
                        int index = file.IndexOf('?');
                        if (index == -1)
                        {
                            _fileName = file;
                        }
                        else if (index >= 1)
                        {
                            _fileName = file.Substring(0, index);
                        }
                    }
                }
                return _fileName;
            }
        }

        /// <summary>
        /// Gets or sets whether the download has been cancelled. Reading it marks a cancelled download as fully complete.
        /// </summary>
        public bool IsCancelled
        {
            get
            {
                // This getter has a side effect: the first read of a cancelled item sets progress
                // to 100, which raises a PercentComplete notification.
                if (_downloadItem.IsCancelled)
                    this.PercentComplete = 100;
                return _downloadItem.IsCancelled;
            }
            set
            {
                // StatusMessage and DownloadRate both depend on cancellation, so they are notified
                // with it.
                if (_downloadItem.IsCancelled != value)
                {
                    _downloadItem.IsCancelled = value;
                    OnPropertyChanged("IsCancelled");
                    OnPropertyChanged("StatusMessage");
                    OnPropertyChanged("DownloadRate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the download progress in percent.
        /// </summary>
        public int PercentComplete
        {
            get
            {
                return _downloadItem.PercentComplete;
            }
            set
            {
                if (_downloadItem.PercentComplete != value)
                {
                    _downloadItem.PercentComplete = value;
                    OnPropertyChanged("PercentComplete");
                }
            }
        }

        /// <summary>
        /// Gets whether the open file location option is enabled.
        /// </summary>
        public bool ShowOpenFileLocation { get; }

        /// <summary>
        /// Raised only from OnDownloadItemChanged, once for each assignment of an item that is
        /// already complete.
        /// </summary>
        public event Action<FileDownload> DownloadComplete;

        public FileDownload(bool showOpenFileLocation)
        {
            this.ShowOpenFileLocation = showOpenFileLocation;

        }

        /// <summary>
        /// OnDownloadItemChanged
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private void OnDownloadItemChanged(DownloadItem oldValue, DownloadItem newValue)
        {
            OnPropertyChanged("SizeText");
            OnPropertyChanged("DownloadRate");
            OnPropertyChanged("StatusMessage");
            OnPropertyChanged("Name");
            OnPropertyChanged("PercentComplete");
            OnPropertyChanged("IsCancelled");
            // A null item is skipped, so clearing DownloadItem never reports completion.
            if (newValue != null && newValue.IsComplete)
            {
                DownloadComplete?.Invoke(this);
            }
        }

    }
}
