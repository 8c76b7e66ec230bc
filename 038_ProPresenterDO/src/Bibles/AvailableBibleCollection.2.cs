/*
 * Builds one observable list of bibles from three sources: sideloaded .rvbible files on disk,
 * purchased licenses and free bibles from the registration state provider. The constructor loads
 * all three and then marks install status from the installed bible collection. A registration
 * change to PurchasedBibles or FreeBibles queues a refresh of that source on the dispatcher.
 * Install events set IsInstalling and IsInstalled on entries, matched by tracking abbreviation.
 * The purchased refresh also installs or uninstalls bibles when this machine's activation of a
 * copy changes.
 */
using System.IO;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Bible;

namespace ProPresenter.DO.Bibles;

public sealed class AvailableBibleCollection : ImmutableObservableCollection<AvailableBibleBase>, IDisposable
{
    /// <summary>
    /// Subfolder of the installed bibles' InstallPath that is scanned for sideloaded files.
    /// </summary>
    private const string SideLoadDirectory = "sideload";

    private readonly IInstalledBibleCollection _installedBibles;
    private readonly IUiDispatcher _dispatcher;
    private readonly IRegistrationStateProvider _registrationStateProvider;

    public AvailableBibleCollection(IRegistrationStateProvider registrationStateProvider, IInstalledBibleCollection installedBibles, IUiDispatcher dispatcher)
    {
        _registrationStateProvider = registrationStateProvider;
        _installedBibles = installedBibles;
        _dispatcher = dispatcher;

        registrationStateProvider.PropertyChanged += On_RegistrationState_PropertyChanged;

        _installedBibles.BibleInstallStarted += OnBibleInstallStarted;
        _installedBibles.BibleInstallFailed += OnBibleInstallFailed;
        _installedBibles.BibleInstallCompleted += OnBibleInstallCompleted;
        _installedBibles.BibleUninstallCompleted += OnBibleUninstalled;

        // Each refresh gets false here, so install status is applied only once, after all three
        // sources have added their entries.
        UpdateSideLoadedBibles();
        RefreshPurchasedBibles(false);
        RefreshFreeBibles(false);
        UpdateInstalledBiblesStatus();
    }

    public bool IsBibleAvailable(string abbreviation, bool requireActive) => GetAvailableBible(abbreviation, requireActive) != null;

    public AvailableBibleBase? GetAvailableBible(string abbreviation, bool requireActive) => GetAvailableBibles(abbreviation, requireActive).FirstOrDefault();

    public AvailableBibleBase? GetAvailableBibleByID(string id, bool requireActive) => Collection.FirstOrDefault(b => b.ID == id && (!requireActive || b.IsActive));

    /// <summary>
    /// Tracking abbreviations match case-insensitively. requireActive drops entries whose IsActive
    /// is false, such as copies of a purchased bible that are not activated on this machine.
    /// </summary>
    public IEnumerable<AvailableBibleBase> GetAvailableBibles(string abbreviation, bool requireActive) => Collection.Where(b => b.TrackingAbbreviation.Equals(abbreviation, StringComparison.OrdinalIgnoreCase) && (!requireActive || b.IsActive));

    /// <summary>
    /// Property names other than the two handled here are ignored. Refreshes pass true because the
    /// list already exists and needs its install flags reapplied.
    /// </summary>
    private void On_RegistrationState_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(IRegistrationStateProvider.PurchasedBibles):
                _dispatcher.InvokeAsync(() => RefreshPurchasedBibles(true));
                break;
            case nameof(IRegistrationStateProvider.FreeBibles):
                _dispatcher.InvokeAsync(() => RefreshFreeBibles(true));
                break;
        }
    }

    private void UpdateSideLoadedBibles()
    {
        var path = Path.Combine(_installedBibles.InstallPath, SideLoadDirectory);
        if (!Directory.Exists(path))
        {
            return;
        }

        // An exception while enumerating ends the scan without notice, and files added before it
        // stay in the list.
        try
        {
            foreach (var filename in Directory.EnumerateFiles(path, "*.rvbible", SearchOption.TopDirectoryOnly))
            {
                Collection.Add(new AvailableSideBible(filename));
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Drops entries whose license is gone, uninstalling each one first. It then rebuilds one entry
    /// per licensed copy and reconciles them slot by slot with the existing entries that have the
    /// same ID.
    /// </summary>
    private void RefreshPurchasedBibles(bool updateInstallStatus)
    {
        // Remove any available purchased bibles that are no longer licensed
        foreach (var availablePurchasedBible in Collection.OfType<AvailablePurchasedBible>()
            .Where(bible => _registrationStateProvider.PurchasedBibles.None(b => b.Metadata.Id == bible.ID))
            .ToArray())
        {
            _installedBibles.UninstallBible(availablePurchasedBible);
            Collection.Remove(availablePurchasedBible);
        }

        foreach (var bible in _registrationStateProvider.PurchasedBibles)
        {
            // Sorting puts the copy activated on this machine first, then copies in use elsewhere,
            // then unused ones. Example: 3 copies, one active here and one used elsewhere, gives
            // [local, elsewhere, spare].
            var availableBibles = GenerateAvailablePurchasedBibles(bible)?
                .OrderByDescending(b => b.IsActive)
                .ThenByDescending(b => b.IsInUse)
                .ToArray();
            if (availableBibles == null || availableBibles.Length == 0)
            {
                continue;
            }

            var biblesInCollection = Collection.OfType<AvailablePurchasedBible>()
                .Where(b => b.ID == bible.Metadata.Id).ToArray();
            // When a license now has fewer copies, the surplus existing entries are removed. With
            // 3 existing entries and 2 new ones, the third is dropped.
            biblesInCollection.Skip(availableBibles.Length).ForEach(b => Collection.Remove(b));

            for (var i = 0; i < availableBibles.Length; i++)
            {
                var newBible = availableBibles[i];
                var oldBible = biblesInCollection.ElementAtOrDefault(i);

                // A new slot is added. It is installed only if it is active and no installed bible
                // has exactly the same tracking abbreviation. This check is case-sensitive, unlike
                // the lookups above.
                if (oldBible == null)
                {
                    Collection.Add(newBible);

                    if (newBible.IsActive && _installedBibles.None(b => b.TrackingAbbreviation == newBible.TrackingAbbreviation))
                    {
                        _installedBibles.InstallBible(newBible, _ => {});
                    }
                }
                else
                {
                    // If activation flipped, the bible is installed or uninstalled. The existing
                    // object is then updated in place, so anything holding it keeps the same
                    // instance.
                    if (oldBible.IsActive != newBible.IsActive)
                    {
                        if (oldBible.IsActive)
                            _installedBibles.UninstallBible(newBible);
                        else
                            _installedBibles.InstallBible(newBible, _ => {});
                    }
                    biblesInCollection[i].UpdateSource(newBible);
                }
            }
        }

        if (updateInstallStatus)
            UpdateInstalledBiblesStatus();
    }

    /// <summary>
    /// Lazily yields one entry per copy. count starts at TotalCopies and drops once for the local
    /// copy and once for each other active copy. Example: 3 total, active locally, 1 elsewhere
    /// gives 3→2→1, so one spare inactive entry is yielded. If active copies reach or exceed the
    /// total, no spares are yielded.
    /// </summary>
    private IEnumerable<AvailablePurchasedBible> GenerateAvailablePurchasedBibles(Purchased p)
    {
        if (p == null!)
            yield break;

        var count = p.LicensingInfo.TotalCopies;

        // List this machine's copy if in use
        if (p.LicensingInfo.IsActiveLocally)
        {
            count--;
            var active = new AvailablePurchasedBible(p, true);
            yield return active;
        }

        // List other active copies
        foreach (var activeCopy in p.LicensingInfo.OtherActiveCopies)
        {
            count--;
            yield return new AvailablePurchasedBible(p, activeCopy);
        }

        // List the remaining copies as inactive
        for (var i = 0; i < count; i++)
        {
            yield return new AvailablePurchasedBible(p, null);
        }
    }

    /// <summary>
    /// Removes entries whose ID is no longer listed and adds new IDs. Entries that are still listed
    /// are kept unchanged.
    /// </summary>
    private void RefreshFreeBibles(bool updateInstallStatus)
    {
        foreach (var availableFreeBible in Collection.OfType<AvailableFreeBible>().Where(bible => _registrationStateProvider.FreeBibles.None(b => b.Id == bible.ID)).ToArray())
        {
            Collection.Remove(availableFreeBible);
        }

        foreach (var bible in _registrationStateProvider.FreeBibles.Where(bible => Collection.None(b => b.ID == bible.Id)))
        {
            Collection.Add(new AvailableFreeBible(bible));
        }

        if (updateInstallStatus)
            UpdateInstalledBiblesStatus();
    }

    private void OnBibleUninstalled(InstalledBible bible)
    {
        OnInstalledBibleChanged(bible, false);
    }

    /// <summary>
    /// Every entry sharing the tracking abbreviation gets the flag, including inactive purchased
    /// copies, because requireActive is false.
    /// </summary>
    private void OnInstalledBibleChanged(InstalledBible bible, bool isInstalled)
    {
        GetAvailableBibles(bible.TrackingAbbreviation, false)
            .ForEach(b => b.IsInstalled = isInstalled);
    }

    /// <summary>
    /// This only sets IsInstalled to true for bibles currently installed. It never clears the flag
    /// on entries that are no longer installed.
    /// </summary>
    private void UpdateInstalledBiblesStatus()
    {
        _installedBibles.ForEach(b => OnInstalledBibleChanged(b, true));
    }

    private void OnBibleInstallStarted(AvailableBibleBase bible)
    {
        // The flag is set only when this object is a member of the list.
        if (Collection.Contains(bible))
        {
            bible.IsInstalling = true;
        }
    }

    private void OnBibleInstallFailed(AvailableBibleBase bible)
    {
        // Both flags are reset whether or not the bible belongs to the list.
        bible.IsInstalling = false;
        bible.IsInstalled = false;
    }

    private void OnBibleInstallCompleted(InstalledBible bible)
    {
        OnInstalledBibleChanged(bible, true);
    }

    public void Dispose()
    {
        // Only the registration handler is detached here.
        _registrationStateProvider.PropertyChanged -= On_RegistrationState_PropertyChanged;
    }
}
