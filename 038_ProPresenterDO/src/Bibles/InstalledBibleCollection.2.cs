/*
 * Keeps the observable list of installed bibles and mirrors every change into the bible data
 * store. Each install gets a fresh Guid-named folder under InstallPath. A downloaded zip goes to a
 * temp file, is unpacked and loaded, is indexed for search, and only then is added to the list on
 * the UI dispatcher. Installs in flight are tracked so the same bible, matched by tracking
 * abbreviation ignoring case, cannot be started twice. Start, complete, fail and uninstall events
 * let listeners follow each step.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Searching;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace ProPresenter.DO.Bibles;

public class InstalledBibleCollection : ImmutableObservableCollection<InstalledBible>, IInstalledBibleCollection
{
    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    private readonly IBibleDataStore _bibleStore;
    private readonly IUiDispatcher _dispatcher;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;

    /// <summary>
    /// InstallPath is the root folder; each installed bible lives in a subfolder named after its
    /// ID.
    /// </summary>
    public string InstallPath { get; }

    public event Action<AvailableBibleBase> BibleInstallStarted;

    public event Action<InstalledBible> BibleInstallCompleted;

    public event Action<AvailableBibleBase> BibleInstallFailed;

    public event Action<InstalledBible> BibleUninstallStarted;

    public event Action<InstalledBible> BibleUninstallCompleted;

    /// <summary>
    /// Holds bibles whose download has started but whose result has not yet been handled on the
    /// dispatcher. Items are added by OnInstallStarted and removed by OnInstallComplete or
    /// OnInstallFailed.
    /// </summary>
    private readonly List<AvailableBibleBase> _installsInProgress = new List<AvailableBibleBase>();

    public InstalledBibleCollection(
        IRegistrationOperationFactory registrationOperationFactory,
        string installPath,
        IUiDispatcher dispatcher,
        IBibleDataStore bibleStore,
        IMessageDialogService messageDialogService,
        ILocalization localization)
    {
        _registrationOperationFactory = registrationOperationFactory;
        InstallPath = installPath;
        _bibleStore = bibleStore;
        _dispatcher = dispatcher;
        _messageDialogService = messageDialogService;
        _localization = localization;

        // Loads only the stored bibles whose install folder still exists, so a folder deleted
        // outside the app drops its entry. A null store list gives an empty collection.
        Collection.AddRange(_bibleStore.InstalledBibles?.Where(b => Directory.Exists(Path.Combine(InstallPath, b.ID.ToString()))) ?? Enumerable.Empty<InstalledBible>(), true);
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        // Every add or remove rewrites the store with the whole current list, which keeps it in
        // step with the collection.
        _bibleStore.InstalledBibles = Collection.ToArray();
    }

    /// <summary>
    /// OnInstallStarted runs first, so a duplicate request throws before any folder is created or
    /// download begins. The result is handled on the UI dispatcher: a failure raises
    /// BibleInstallFailed and shows an alert, while success adds the bible and calls
    /// completedCallback.
    /// </summary>
    public void InstallBible(AvailableBibleBase bible, Action<InstalledBible> completedCallback)
    {
        OnInstallStarted(bible);

        var biblePath = CreateInstallDirectory(out var installID);
        // The temp download file uses the same Guid as the install folder, so parallel installs
        // never share a file.
        var tempFile = Path.Combine(CommonPaths.Temp, installID.ToString());
        var operation = _registrationOperationFactory.DownloadBible(bible.ID, tempFile);

        IDisposable subscription = null;
        // Progress values are ignored; the subscription is used only for its error and completion
        // signals. The null-conditional Dispose covers a callback that fires before Subscribe has
        // returned and assigned subscription.
        subscription = operation.WhenDownloadProgressChanged.Subscribe(_ => { },
        error =>
        {
            subscription?.Dispose();

            Log.Error(error);
            Log.Error("Bible download failed: {0}", bible.Name);
            // On a failed download the empty install folder is removed first, and the failure is
            // then reported on the dispatcher, where _installsInProgress is updated.
            DeleteFailedInstall(bible, biblePath);
            _dispatcher.InvokeAsync(() => OnInstallFailed(bible));
        },
        () =>
        {
            subscription?.Dispose();

            // Unpacking, loading and indexing run on the thread that signals completion. Only the
            // outcome is marshalled to the dispatcher.
            var installedBible = TryInstallDownload(bible, tempFile, biblePath, installID);
            _dispatcher.InvokeAsync(() =>
            {
                if (installedBible == null)
                {
                    OnInstallFailed(bible);

                    _messageDialogService.ShowAlert(
                        _localization.Get("REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message"),
                        _localization.Get("REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info", bible.Name));
                }
                else
                {
                    OnInstallComplete(bible, completedCallback, installedBible);
                }
            });
        });
    }

    /// <summary>
    /// Returns the new InstalledBible only when the package extracts, loads and gets indexed. Any
    /// exception, or a null from BibleLoader.TryLoad, leads to deleting the folder and returning
    /// null.
    /// </summary>
    private InstalledBible TryInstallDownload(AvailableBibleBase bible, string tempFile, string biblePath, Guid installID)
    {
        try
        {
            var format = ExtractBible(tempFile, biblePath);
            var installedBible = new InstalledBible(installID, bible.TrackingAbbreviation, bible.Name, format);

            // The loaded package is used only to build the search index and is disposed when the
            // using block ends.
            using (var biblePackage = BibleLoader.TryLoad(InstallPath, installedBible))
            {
                if (biblePackage != null)
                {
                    BibleSearchEngine.IndexBible(biblePackage);
                    return installedBible;
                }
            }
        }
        catch (Exception e)
        {
            Log.Error(e);
            Log.Error("Unable to install bible: {0}", bible.Name);
        }

        DeleteFailedInstall(bible, biblePath);
        return null;
    }

    /// <summary>
    /// Deletes the folder and everything in it, logging any error instead of throwing, so a cleanup
    /// failure cannot hide the original failure.
    /// </summary>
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

    /// <summary>
    /// Duplicates are checked by tracking abbreviation against both in-flight and finished
    /// installs; either match throws InvalidOperationException.
    /// </summary>
    private void OnInstallStarted(AvailableBibleBase bible)
    {
        if (IsInstalling(bible) || IsInstalled(bible))
        {
            throw new InvalidOperationException("Bible already installed");
        }

        _installsInProgress.Add(bible);

        BibleInstallStarted?.Invoke(bible);
    }

    /// <summary>
    /// The bible is added to Collection, which persists it, before completedCallback and then
    /// BibleInstallCompleted are invoked.
    /// </summary>
    private void OnInstallComplete(AvailableBibleBase bible, Action<InstalledBible> completedCallback, InstalledBible installedBible)
    {
        Collection.Add(installedBible);
        _installsInProgress.Remove(bible);

        completedCallback?.Invoke(installedBible);

        BibleInstallCompleted?.Invoke(installedBible);
    }

    private void OnInstallFailed(AvailableBibleBase bible)
    {
        _installsInProgress.Remove(bible);

        BibleInstallFailed?.Invoke(bible);
    }

    /// <summary>
    /// Installs a bible from a local file. It skips in-flight tracking and install events, and lets
    /// getMetadata read the extracted folder to supply the abbreviation and name. Any exception
    /// from extraction or getMetadata propagates to the caller.
    /// </summary>
    internal InstalledBible InstallSideBible(AvailableSideBible bible, Func<BibleFormat, string, (string trackingAbbreviation, string name)> getMetadata)
    {
        var path = CreateInstallDirectory(out var guid);
        var format = ExtractBible(bible.Filename, path);
        var metadata = getMetadata(format, path);
        var installed = new InstalledBible(guid, metadata.trackingAbbreviation, metadata.name, format);

        Collection.Add(installed);

        bible.UpdateMetadata(metadata.trackingAbbreviation, metadata.name);

        return installed;
    }

    /// <summary>
    /// A fresh Guid each time gives every install its own empty folder for the zip to unpack into.
    /// </summary>
    private string CreateInstallDirectory(out Guid installID)
    {
        installID = Guid.NewGuid();
        var installPath = Path.Combine(InstallPath, installID.ToString());
        Directory.CreateDirectory(installPath);
        return installPath;
    }

    /// <summary>
    /// Decides the format from the unpacked files. The first .sqlite3 file found at any depth is
    /// moved to bible.db3 in the folder root and marks the bible as DB3; with none, the bible is
    /// taken as USX.
    /// </summary>
    private static BibleFormat ExtractBible(string bibleFile, string installPath)
    {
        ZipFile.ExtractToDirectory(bibleFile, installPath);

        var dbFile = Directory.EnumerateFiles(installPath, "*.sqlite3", SearchOption.AllDirectories).FirstOrDefault();

        if (!string.IsNullOrWhiteSpace(dbFile))
        {
            File.Move(dbFile, Path.Combine(installPath, "bible.db3"));
            return BibleFormat.DB3;
        }

        return BibleFormat.USX;
    }

    /// <summary>
    /// Does nothing for a bible that is not installed. A folder that cannot be deleted is only
    /// logged, and the entry is still removed and BibleUninstallCompleted still raised.
    /// </summary>
    public void UninstallBible(AvailableBibleBase bible)
    {
        var installedBible = GetInstalledBible(bible);

        if (installedBible == null)
        {
            return;
        }

        BibleUninstallStarted?.Invoke(installedBible);

        try
        {
            Directory.Delete(Path.Combine(InstallPath, installedBible.ID.ToString()), true);
        }
        catch (Exception e)
        {
            Log.Error(e);
            Log.Error("Error deleting bible: {0}", bible.Name);
        }

        Collection.Remove(installedBible);

        BibleUninstallCompleted?.Invoke(installedBible);
    }

    public bool IsInstalled(AvailableBibleBase bible) => GetInstalledBible(bible) != null;

    /// <summary>
    /// Matching uses the tracking abbreviation with ordinal, case-insensitive comparison, so "abc"
    /// and "ABC" count as the same bible.
    /// </summary>
    public bool IsInstalling(AvailableBibleBase bible) => _installsInProgress.Exists(b => b.TrackingAbbreviation.Equals(bible.TrackingAbbreviation, StringComparison.OrdinalIgnoreCase));

    public InstalledBible GetInstalledBible(AvailableBibleBase bible) => Collection.FirstOrDefault(b => b.TrackingAbbreviation.Equals(bible.TrackingAbbreviation, StringComparison.OrdinalIgnoreCase));
}
