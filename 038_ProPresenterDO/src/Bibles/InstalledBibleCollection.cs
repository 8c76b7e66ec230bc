/*
 * Tracks Bibles installed under InstallPath, each in a folder named by its GUID, and keeps the
 * Bible data store's list in step with the in-memory collection. Downloads install asynchronously.
 * InstallBible registers the Bible as in progress, creates its folder and starts a download; on
 * completion the archive is extracted, test-loaded and indexed, then the outcome is posted to the
 * UI dispatcher, which adds the Bible or records an error. In-progress installs and last errors
 * are keyed by tracking abbreviation, ignoring case, and InstallBible refuses a Bible that is
 * already installing or installed. Side-loaded installs and uninstalls run synchronously.
 */
using System.IO;
using System.Collections.Specialized;
using System.IO.Compression;
using ProPresenter.DO.Registration.Operations;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Bibles;

public class InstalledBibleCollection
    :  ImmutableObservableCollection<InstalledBible>, 
        IInstalledBibleCollection
{
    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    private readonly IBibleDataStore _bibleStore;
    private readonly IUiDispatcher _dispatcher;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    public string InstallPath { get; }

    public event Action<AvailableBibleBase>?        BibleInstallStarted;
    public event Action<InstalledBible>?            BibleInstallCompleted;
    public event Action<AvailableBibleBase>?        BibleInstallFailed;
    public event Action<InstalledBible>?            BibleUninstallStarted;
    public event Action<InstalledBible>?            BibleUninstallCompleted;

    /// <summary>
    /// Bibles between OnInstallStarted and their completion or failure; read by IsInstalling.
    /// </summary>
    private readonly List<AvailableBibleBase> _installsInProgress = [];
    /// <summary>
    /// Last failure message per tracking abbreviation, cleared when a new install of that Bible
    /// starts.
    /// </summary>
    private readonly Dictionary<string, string> _installErrors = new(StringComparer.OrdinalIgnoreCase);

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public InstalledBibleCollection(
        IRegistrationOperationFactory               registrationOperationFactory,
        string                                      installPath,
        IUiDispatcher                                 dispatcher,
        IBibleDataStore                             bibleStore,
        IMessageDialogService                       messageDialogService,
        ILocalization                               localization)
    {
        _registrationOperationFactory   = registrationOperationFactory;

        InstallPath = installPath;

        _bibleStore         = bibleStore;
        _dispatcher           = dispatcher;
        _messageDialogService = messageDialogService;
        _localization         = localization;

        // Store entries with no matching InstallPath/ID folder are dropped, and a null store list
        // yields an empty collection.
        Collection.AddRange(
            _bibleStore.InstalledBibles
                ?.Where(b => Directory.Exists(Path.Combine(InstallPath, b.ID.ToString())))
                    ?? Enumerable.Empty<InstalledBible>(), true);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        // Every add or remove rewrites the store with the whole current list, so saving follows
        // collection changes without separate save calls.
        _bibleStore.InstalledBibles = Collection.ToArray();
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public void InstallBible(AvailableBibleBase bible, Action<InstalledBible>? completedCallback)
    {
        InstallBible(bible, completedCallback, true);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public string? GetInstallError(AvailableBibleBase bible)
    {
        return _installErrors.GetValueOrDefault(bible.TrackingAbbreviation);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public void InstallBible(AvailableBibleBase bible, Action<InstalledBible>? completedCallback, bool showDialogs)
    {
        // Runs before the try block, so a Bible that is already installed or installing throws
        // without cleanup and without a failure record.
        OnInstallStarted(bible);

        // kick off background download and extraction and add when its completed
        string? installPath = null;
        string? tempFile = null;
        try
        {
            installPath = CreateInstallDirectory(out var installID);
            // Interactive installs download to the shared temp folder; others download to a
            // .downloads folder inside InstallPath.
            var tempInstallPath = showDialogs ? CommonPaths.Temp : Path.Combine(InstallPath, ".downloads");
            Directory.CreateDirectory(tempInstallPath);
            // The temp file and the install folder are named with the same GUID.
            tempFile = Path.Combine(tempInstallPath, installID.ToString());
            StartDownload(bible, completedCallback, showDialogs, installPath, tempFile, installID);
        }
        catch (Exception e)
        {
            // Only failures during setup or while starting the download land here. The folder and
            // temp file are removed if they were created, the failure is recorded, and the
            // exception is rethrown.
            if (installPath != null)
            {
                DeleteFailedInstall(bible, installPath);
            }

            if (tempFile != null)
            {
                DeleteDownload(tempFile);
            }

            OnInstallFailed(bible, e.Message);
            throw;
        }
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    private void StartDownload(
        AvailableBibleBase bible,
        Action<InstalledBible>? completedCallback,
        bool showDialogs,
        string biblePath,
        string downloadFile,
        Guid installID)
    {
        IDownloadOperation download = _registrationOperationFactory.DownloadBible(bible.ID, downloadFile);
        // Declared before Subscribe so the callbacks can dispose it; the null-conditional calls
        // cover a callback that fires before Subscribe has returned.
        IDisposable? subscription = null;
        subscription = download.WhenDownloadProgressChanged
            .Subscribe(_ => { },
            error =>
            {
                subscription?.Dispose();
                Log.Error(error);
                Log.Error("Bible download failed: {0}", bible.Name);
                // Cleanup runs on whatever thread raises the error; only the state change is
                // posted to the dispatcher.
                DeleteFailedInstall(bible, biblePath);
                DeleteDownload(downloadFile);

                _dispatcher.InvokeAsync(() => OnInstallFailed(bible, error.Message));
            },
            () =>
            {
                subscription?.Dispose();
                // Extraction, test load and indexing run on the callback's thread, outside the
                // dispatcher. The downloaded archive is deleted whether or not they succeed.
                var installed = TryInstallDownload(bible, downloadFile, biblePath, installID);
                DeleteDownload(downloadFile);
                _dispatcher.InvokeAsync(() =>
                {
                    // Collection changes and install events happen on the dispatcher.
                    if (installed is null)
                    {
                        OnInstallFailed(bible, $"The downloaded Bible {bible.Name} could not be extracted, loaded, or indexed.");
                        // The alert appears only for interactive installs; the error is recorded
                        // either way.
                        if (showDialogs)
                        {
                            _messageDialogService.ShowAlert(
                                _localization.Get("REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message"),
                                _localization.Get("REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info", bible.Name));
                        }
                    }
                    else
                    {
                        OnInstallComplete(bible, completedCallback, installed);
                    }
                });
            });
    }

    private static void DeleteDownload(string path)
    {
        try
        {
            // Failures are logged, not thrown, so a cleanup error cannot replace the install's own
            // outcome.
            File.Delete(path);
        }
        catch (Exception e)
        {
            Log.Error(e);
        }
    }

    private InstalledBible? TryInstallDownload(
        AvailableBibleBase bible,
        string tempFile,
        string biblePath,
        Guid installID)
    {
            try
            {
                var format = ExtractBible(tempFile, biblePath);
                // Reuses the folder's GUID as the ID, so the constructor's folder check and
                // UninstallBible find the same directory.
                var installed = new InstalledBible(installID, bible.TrackingAbbreviation, bible.Name, format);

                // The loaded Bible is disposed when the block ends; a null result counts as a
                // failure.
                using var testBible = BibleLoader.TryLoad(InstallPath, installed);
                if (testBible != null)
                {
                    // An indexing exception goes to the catch below, like a load failure.
                    Searching.BibleSearchEngine.IndexBible(testBible);
                    return installed;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
                Log.Error("Unable to install bible: {0}", bible.Name);
            }

            // Reached on a null load or on any exception: the folder is removed, and null tells
            // StartDownload to report failure without adding the Bible.
            DeleteFailedInstall(bible, biblePath);
            return null;
    }

    private static void DeleteFailedInstall(AvailableBibleBase bible, string biblePath)
    {
        try
        {
            Directory.Delete(biblePath, true);
        }
        catch (Exception e)
        {
            Log.Error(e);
            Log.Error("Error deleting failed bible install: {0}", bible.Name);
        }
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    private void OnInstallStarted(AvailableBibleBase bible)
    {
        // Matching is by tracking abbreviation, ignoring case.
        if (IsInstalling(bible) ||
            IsInstalled(bible))
        {
            throw new InvalidOperationException("Bible already installed");
        }

        _installsInProgress.Add(bible);
        // Clears any earlier failure, so GetInstallError returns null while the retry runs.
        _installErrors.Remove(bible.TrackingAbbreviation);
        BibleInstallStarted?.Invoke(bible);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    private void OnInstallComplete(AvailableBibleBase bible, Action<InstalledBible>? completedCallback, InstalledBible installedBible)
    {
        // Adding first saves the store through OnCollectionChanged; the caller's callback then
        // runs before the public BibleInstallCompleted event.
        Collection.Add(installedBible);
        _installsInProgress.Remove(bible);
        completedCallback?.Invoke(installedBible);
        BibleInstallCompleted?.Invoke(installedBible);
    }

    private void OnInstallFailed(AvailableBibleBase bible, string message)
    {
        _installsInProgress.Remove(bible);
        // Overwrites any earlier message for this abbreviation.
        _installErrors[bible.TrackingAbbreviation] = message;
        BibleInstallFailed?.Invoke(bible);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    internal InstalledBible InstallSideBible(AvailableSideBible bible, Func<BibleFormat, string, (string tracking, string name)> getMetadata)
    {
        // Unlike InstallBible, this runs synchronously and has no in-progress or duplicate checks.
        // Tracking and name come from getMetadata, which is given the extracted files at
        // installPath, and the available Bible's metadata is then updated to match.
        string installPath = CreateInstallDirectory(out var installID);
        var format = ExtractBible(bible.Filename, installPath);
        var (tracking, name) = getMetadata(format, installPath);
        var installedBible = new InstalledBible(installID, tracking, name, format);
        Collection.Add(installedBible);
        bible.UpdateMetadata(tracking, name);

        return installedBible;
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    private string CreateInstallDirectory(out Guid installID)
    {
        // A fresh GUID names the folder and later becomes the InstalledBible ID.
        installID = Guid.NewGuid();
      
        // ReSharper disable once AssignNullToNotNullAttribute
        string installPath = Path.Combine(InstallPath, installID.ToString());
        Directory.CreateDirectory(installPath);

        return installPath;
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    private static BibleFormat ExtractBible(string bibleFile, string installPath)
    {
        // The folder was just created, so extraction starts from an empty directory.
        ZipFile.ExtractToDirectory(bibleFile, installPath);

        // The first *.sqlite3 file found anywhere in the extracted tree is moved to bible.db3 at
        // the root and marks the format as DB3; e.g. an archive holding data/x.sqlite3 ends up as
        // installPath/bible.db3. Without such a file, USX is assumed.
        string? bibleDB3 = Directory.EnumerateFiles(installPath, "*.sqlite3", SearchOption.AllDirectories).FirstOrDefault();
        if (!string.IsNullOrWhiteSpace(bibleDB3))
        {
            File.Move(bibleDB3, Path.Combine(installPath, "bible.db3"));
            return BibleFormat.DB3;
        }

        return BibleFormat.USX;
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public void UninstallBible(AvailableBibleBase bible)
    {
        // A Bible that is not installed is ignored, and no events are raised.
        var installed = GetInstalledBible(bible);
        if (installed == null)
        {
            return;
        }

        BibleUninstallStarted?.Invoke(installed);

        try
        {
            // A deletion error is only logged; the entry is still removed and
            // BibleUninstallCompleted is still raised.
            Directory.Delete(Path.Combine(InstallPath, installed.ID.ToString()), true);
        }
        catch (Exception e)
        {
            Log.Error(e);
            Log.Error("Error deleting bible: {0}", bible.Name);
        }

        Collection.Remove(installed);
        BibleUninstallCompleted?.Invoke(installed);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public bool IsInstalled(AvailableBibleBase bible)
    {
        return GetInstalledBible(bible) != null;
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public bool IsInstalling(AvailableBibleBase bible)
    {
        // Case-insensitive on tracking abbreviation, the same rule GetInstalledBible uses.
        return _installsInProgress.Exists(b =>
                b.TrackingAbbreviation.Equals(bible.TrackingAbbreviation, StringComparison.OrdinalIgnoreCase));
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public InstalledBible? GetInstalledBible(AvailableBibleBase bible)
    {
        // Returns the first case-insensitive tracking-abbreviation match, or null if there is
        // none.
        return Collection.FirstOrDefault(b =>
                b.TrackingAbbreviation.Equals(bible.TrackingAbbreviation, StringComparison.OrdinalIgnoreCase));
    }
}
