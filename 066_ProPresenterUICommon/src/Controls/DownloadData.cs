/*
 * Wraps a CefSharp DownloadItem as a bindable model that turns its byte counts, speed and state
 * into display text. The constructor links DownloadItem with the derived properties through the
 * base class and attaches an action that starts zip extraction when a completed item is flagged
 * MediaFromStore. Extraction runs on a BackgroundWorker that unpacks files flat into the
 * purchased-media folder and deletes the zip. On completion it sets ExtractionDone and
 * PercentComplete, and it sets IsCancelled if extraction failed. The derived getters read
 * _downloadItem directly, so DownloadItem must be set before any of them is read.
 */
using CefSharp;
using ProPresenter.Common;
using ProPresenter.Common.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace ProPresenter.UI.Common.Controls
{
    public class DownloadData : LinkedNotifyPropertyChangedBase
    {
        #region Declarations
        private DownloadItem _downloadItem;
        private string _sizeText;
        private string _downloadRateText;
        /// <summary>
        /// Caches the last resolved name. FileName only overwrites it while the item is not
        /// cancelled, so a cancelled download keeps the name computed last.
        /// </summary>
        private string _fileName;
        #endregion //Declarations

        #region Constructors/Destructors
        public DownloadData()
        {
            _sizeText = string.Empty;
            _downloadRateText = string.Empty;
            // FileName returns this empty string if no source name can be resolved before the item
            // is cancelled.
            _fileName = string.Empty;

            this.LinkProperties(nameof(DownloadData.DownloadItem), nameof(DownloadData.SizeText), nameof(DownloadData.DownloadRate), nameof(DownloadData.StatusMessage),
                nameof(DownloadData.FileName), nameof(DownloadData.PercentComplete), nameof(DownloadData.IsCancelled));

            // The action reads _downloadItem without a null check, and it checks MediaFromStore
            // when it runs. MediaFromStore therefore has to be set before a completed item
            // triggers it.
            this.LinkAction(nameof(DownloadData.DownloadItem), () =>
            {
                if (_downloadItem.IsComplete && MediaFromStore)
                {
                    ExtractMediaFiles();
                }
            });

            // Every change notification from this object, including those raised by the setters
            // below, is handed to RaiseLinkedValues in the base class.
            this.PropertyChanged += (s, e) =>
            {
                RaiseLinkedValues(e);
            };
        }
        #endregion //Constructors/Destructors

        #region Methods
        /// <summary>
        /// Divides by 1024 with long division until the value is under 1024 or TB is reached, and
        /// uses the step count to pick the suffix. For example, 5,000,000 becomes 4882 and then 4
        /// with i = 2, giving "4 MB". Values under 1024, negatives included, print with B.
        /// </summary>
        private string BytesToReadableSizeFormat(long value)
        {
            string[] suffixes = { "B", "KB", "MB", "GB", "TB" };
            int i;
            for (i = 0; value >= 1024 && i < suffixes.Length - 1; i++, value /= 1024)
            {

            }
            return String.Format("{0:0.##} {1}", value, suffixes[i]);
        }
        #endregion //Methods

        #region Properties
        public DownloadItem DownloadItem
        {
            set
            {
                // Notifies only when the value differs from the current item.
                if (_downloadItem != value)
                {
                    _downloadItem = value;
                    OnPropertyChanged(nameof(DownloadData.DownloadItem));
                }
            }
            get
            {
                return _downloadItem;
            }
        }

        public string SizeText
        {
            get
            {
                // When PercentComplete is negative, as ExtractMediaFiles sets it during
                // extraction, only the received size is shown. Otherwise received and total are
                // shown, for example 524288 and 4194304 bytes give "512 KB/4 MB".
                if (_downloadItem.PercentComplete < 0)
                {
                    return BytesToReadableSizeFormat(_downloadItem.ReceivedBytes);
                }
                else
                {
                    return BytesToReadableSizeFormat(_downloadItem.ReceivedBytes) + "/" + BytesToReadableSizeFormat(_downloadItem.TotalBytes);
                }
            }
        }

        public string DownloadRate
        {
            get
            {
                // Empty once the item is complete or cancelled, which is why the IsCancelled
                // setter also raises DownloadRate.
                if (_downloadItem.IsComplete || _downloadItem.IsCancelled)
                {
                    return string.Empty;
                }
                else
                {
                    return BytesToReadableSizeFormat(_downloadItem.CurrentSpeed) + "/s";
                }
            }
        }

        public string StatusMessage
        {
            get
            {
                // Cancelled is checked before Complete, so a store download whose extraction
                // failed, and was therefore cancelled, reads Cancelled. A store download shows
                // Extracting... until ExtractionDone is set.
                if (_downloadItem.IsCancelled)
                {
                    return "Cancelled";
                }
                else if (_downloadItem.IsComplete)
                {
                    if (MediaFromStore)
                    {
                        return ExtractionDone ? "Completed" : "Extracting...";
                    }
                    else
                    {
                        return "Completed";
                    }
                }
                else
                {
                    return "Downloading...";
                }
            }
        }

        public string FileName
        {
            get
            {
                // Takes the first non-empty source in order: suggested name, full path, then URL.
                // Each is reduced to its last path segment.
                if (!_downloadItem.IsCancelled)
                {
                    if (!_downloadItem.SuggestedFileName.Equals(string.Empty))
                    {
                        _fileName = Path.GetFileName(_downloadItem.SuggestedFileName);
                    }
                    else if (!_downloadItem.FullPath.Equals(string.Empty))
                    {
                        _fileName = Path.GetFileName(_downloadItem.FullPath);
                    }
                    else if (!_downloadItem.Url.Equals(string.Empty))
                    {
                        string filename = Path.GetFileName(_downloadItem.Url);
                        // A URL is cut at its first '?', so .../clip.zip?id=1 gives clip.zip. If
                        // '?' is the first character, the cached name is left as it was.
                        int index = filename.IndexOf('?');
                        if (index == -1)
                        {
                            _fileName = filename;
                        }
                        else if (index >= 1)
                        {
                            _fileName = filename.Substring(0, index);
                        }
                    }
                }

                return _fileName;
            }
        }

        public bool IsCancelled
        {
            get
            {
                // Reading this getter on a cancelled item forces PercentComplete to 100, which can
                // raise a PercentComplete notification from inside a getter.
                if (_downloadItem.IsCancelled)
                {
                    PercentComplete = 100;
                }
                return _downloadItem.IsCancelled;
            }
            set
            {
                if (_downloadItem.IsCancelled != value)
                {
                    // Writes through to the DownloadItem, then raises StatusMessage and
                    // DownloadRate, since both depend on the cancelled flag.
                    _downloadItem.IsCancelled = value;
                    OnPropertyChanged(nameof(DownloadData.IsCancelled));

                    OnPropertyChanged(nameof(DownloadData.StatusMessage));
                    OnPropertyChanged(nameof(DownloadData.DownloadRate));
                }
            }
        }
        /// <summary>
        /// The value is stored on the DownloadItem itself. The -1 set during extraction and the 100
        /// set afterwards therefore replace the percentage the download reported.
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
                    OnPropertyChanged(nameof(DownloadData.PercentComplete));
                }
            }
        }
        /// <summary>
        /// Decides whether a completed download is unpacked as a zip and whether StatusMessage
        /// reports extraction progress.
        /// </summary>
        public bool MediaFromStore { get; set; }
        /// <summary>
        /// Set true by the worker's completion handler whether extraction succeeded or not.
        /// </summary>
        public bool ExtractionDone { get; set; }
        #endregion //Properties

        #region Media Download

        private void ExtractMediaFiles()
        {
            // These steps run on the calling thread before the worker starts. They reset the
            // status, switch SizeText to received bytes only, and make sure the target folder
            // exists.
            ExtractionDone = false;

            string targetFolder = GarroNexDataFolders.Instance.PurchasedMediaPath;
            PercentComplete = -1;

            //If the target folder doesn't exist, create it first
            if (!Directory.Exists(targetFolder))
            {
                Directory.CreateDirectory(targetFolder);
            }

            // Written in DoWork on the worker thread and read in RunWorkerCompleted, which runs
            // only after DoWork returns.
            bool didSucceed = false;
            BackgroundWorker extractionWorker = new BackgroundWorker();
            extractionWorker.DoWork += (s, e) =>
            {
                try
                {
                    Ionic.Zip.ReadOptions settings = new Ionic.Zip.ReadOptions();
                    settings.Encoding = Encoding.UTF8;

                    using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(_downloadItem.FullPath, settings))
                    {
                        // Flattening, together with renaming each entry to its bare file name,
                        // puts every file directly in targetFolder. Same-named entries from
                        // different folders overwrite each other, and the last one in entry order
                        // remains.
                        zip.FlattenFoldersOnExtract = true;

                        List<Ionic.Zip.ZipEntry> entries = zip.Entries.ToList<Ionic.Zip.ZipEntry>();

                        foreach (var file in entries)
                        {
                            //Don't want to accidentally unzip directories.  Those won't have any sort of file path...
                            if (Path.HasExtension(file.FileName))
                            {
                                file.FileName = Path.GetFileName(file.FileName);
                                file.Extract(targetFolder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                    }

                    // Success is recorded before the zip is deleted, so a delete failing with
                    // IOException only logs a warning and still counts as success.
                    didSucceed = true;
                    try
                    {
                        File.Delete(_downloadItem.FullPath);
                    }
                    catch (IOException)
                    {
                        RVLogManager.Logger.Warning(String.Format("DownloadData::ExtractMediaFiles   Failed to remove zip file after extracting data: {0}", _downloadItem.FullPath));
                    }
                }
                catch (InvalidDataException)
                {
                    // Any failure here leaves didSucceed false, so the completion handler cancels
                    // the download.
                    RVLogManager.Logger.Error("DownloadData::ExtractMediaFiles   File not a zip file.");
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(String.Format("DownloadData::ExtractMediaFiles   Unknown exception during file extraction: {0}", ex));
                }
            };

            extractionWorker.RunWorkerCompleted += (s, e) =>
            {
                // ExtractionDone is set before the final StatusMessage notification, so the status
                // then reads Completed, or Cancelled if the next step sets IsCancelled.
                ExtractionDone = true;
                PercentComplete = 100;

                //If there was a problem extracting the files, cancel the download so the user can't open the proper.  That could be very bad...
                if (!didSucceed)
                {
                    IsCancelled = true;
                }

                // Raised explicitly because ExtractionDone is an auto-property that raises no
                // notification of its own.
                OnPropertyChanged(nameof(DownloadData.StatusMessage));
            };
            // Returns at once. The result only shows later through ExtractionDone,
            // PercentComplete, IsCancelled and StatusMessage.
            extractionWorker.RunWorkerAsync();
        }
        #endregion // Media Download

    }
}
