using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.IO;
using Pro.Common.UserSettings;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Bible;

#nullable enable

namespace ProPresenter.DO.Bibles
{
    /// <summary>
    /// Generates collection of available bibles for searching from registration state information.
    /// </summary>
    public sealed class AvailableBibleCollection : ImmutableObservableCollection<AvailableBibleBase>, IDisposable
    {
        /// <summary>
        /// A subfolder of the install path. It is scanned for *.rvbible files only once, during
        /// construction.
        /// </summary>
        private const string SideLoadDirectory = "sideload";

        private readonly IInstalledBibleCollection _installedBibles;
        private readonly IUiDispatcher _dispatcher;
        private readonly IRegistrationStateProvider _registrationStateProvider;
        /// <summary>
        /// RunContinuationsAsynchronously stops code awaiting Loaded from running inline inside
        /// TrySetResult, which is called during a refresh.
        /// </summary>
        private readonly TaskCompletionSource _loaded = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>
        /// Gets a task that will never complete until the list of bibles has been loaded.
        /// </summary>
        public Task Loaded
        {
            get
            {
                return _loaded.Task;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableBibleCollection"/> class.
        /// </summary>
        /// <param name="registrationStateProvider">Provides the latest registration information.</param>
        /// <param name="installedBibles">The installed bible collection.</param>
        /// <param name="dispatcher">The UI dispatcher.</param>
        public AvailableBibleCollection(IRegistrationStateProvider registrationStateProvider, IInstalledBibleCollection installedBibles, IUiDispatcher dispatcher)
        {
            _registrationStateProvider = registrationStateProvider;
            _installedBibles = installedBibles;
            _dispatcher = dispatcher;
            // Handlers are attached before the first load. A registration change raised in the
            // meantime only queues another refresh on the dispatcher.
            registrationStateProvider.PropertyChanged += On_RegistrationState_PropertyChanged;
            _installedBibles.BibleInstallStarted += OnBibleInstallStarted;
            _installedBibles.BibleInstallFailed += OnBibleInstallFailed;
            _installedBibles.BibleInstallCompleted += OnBibleInstallCompleted;
            _installedBibles.BibleUninstallCompleted += OnBibleUninstalled;
            // Sideloaded entries are added first, so FirstOrDefault lookups by abbreviation find
            // them ahead of later registration entries with the same abbreviation.
            UpdateSideLoadedBibles();
            RefreshRegistrationBibles();
        }

        /// <summary>
        /// Gets a value indicating whether a bible can be searched for by its abbreviation.
        /// </summary>
        /// <param name="abbreviation">The abbreviation of the bible to search for.</param>
        /// <param name="requireActive">Whether the bible must be active.</param>
        /// <returns>True if the abbreviation is present.</returns>
        public bool IsBibleAvailable(string abbreviation, bool requireActive)
        {
            return GetAvailableBible(abbreviation, requireActive) is not null;
        }

        /// <summary>
        /// Gets the available bible for the specified tracking abbreviation.
        /// </summary>
        /// <param name="abbreviation">The tracking abbreviation.</param>
        /// <param name="requireActive">Whether the bible must be active.</param>
        /// <returns>The <see cref="AvailableBibleBase"/>.</returns>
        public AvailableBibleBase? GetAvailableBible(string abbreviation, bool requireActive)
        {
            return GetAvailableBibles(abbreviation, requireActive).FirstOrDefault();
        }

        /// <summary>
        /// Gets the available bible with the specified ID.
        /// </summary>
        /// <param name="id">The ID to search for.</param>
        /// <param name="requireActive">Whether the bible must be active.</param>
        /// <returns>The <see cref="AvailableBibleBase"/>.</returns>
        public AvailableBibleBase? GetAvailableBibleByID(string id, bool requireActive)
        {
            // Every sideloaded entry has an empty ID, so an empty id matches the first of them.
            return Collection.FirstOrDefault(b => b.ID == id && (!requireActive || b.IsActive));
        }

        /// <summary>
        /// Gets a set of available bibles with the specified abbreviation.
        /// </summary>
        /// <param name="abbreviation">The abbreviation to search for.</param>
        /// <param name="requireActive">Whether the returned bibles must all be from active records.</param>
        /// <returns>The available bibles.</returns>
        public IEnumerable<AvailableBibleBase> GetAvailableBibles(string abbreviation, bool requireActive)
        {
            // The comparison ignores case. All copies of one purchased licence share an
            // abbreviation, so several entries can match.
            return Collection.Where(b => b.TrackingAbbreviation.Equals(abbreviation, StringComparison.OrdinalIgnoreCase) && (!requireActive || b.IsActive));
        }

        private void On_RegistrationState_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the Bibles property starts a refresh. The refresh is marshalled to the UI
            // dispatcher because it changes the observable collection.
            if (e.PropertyName == "Bibles")
            {
                _dispatcher.InvokeAsync(RefreshRegistrationBibles);
            }
        }

        private void UpdateSideLoadedBibles()
        {
            var sideLoadDirectory = Path.Combine(_installedBibles.InstallPath, SideLoadDirectory);

            if (Directory.Exists(sideLoadDirectory))
            {
                try
                {
                    // Only top-level files are read. An IO error ends the scan silently and keeps
                    // the files already added.
                    foreach (var rvbibleFile in Directory.EnumerateFiles(sideLoadDirectory, "*.rvbible", SearchOption.TopDirectoryOnly))
                    {
                        Collection.Add(new AvailableSideBible(rvbibleFile));
                    }
                }
                catch
                {
                }
            }
        }

        private void RefreshRegistrationBibles()
        {
            var registration = _registrationStateProvider.Bibles;
            RefreshPurchasedBibles(registration.Purchased);
            RefreshFreeBibles(registration.Free);
            UpdateInstalledBiblesStatus();

            // Loaded completes only when the free list is non-empty. An empty list leaves it
            // pending until a later refresh. Repeat calls to TrySetResult are harmless.
            if (registration.Free.Length > 0)
            {
                _loaded.TrySetResult();
            }
        }

        private void RefreshPurchasedBibles(Purchased[] purchasedBibles)
        {
            // Remove purchased bibles that aren't in the array.
            foreach (var bible in Collection.OfType<AvailablePurchasedBible>().Where(bible => purchasedBibles.None(b => b.Metadata.Id == bible.ID)).ToArray())
            {
                // ToArray snapshots the entries before the collection is changed. Each licence no
                // longer listed is uninstalled as well as removed.
                _installedBibles.UninstallBible(bible);
                Collection.Remove(bible);
            }

            // Each licence's generated copies are ordered active first, then in use, then
            // inactive. They are matched by position to the existing entries with the same ID.
            foreach (var bible in purchasedBibles)
            {
                // Sync available state up to how many licenses they have available
                var available = GenerateAvailablePurchasedBibles(bible)?
                    .OrderByDescending(b => b.IsActive)
                    .ThenByDescending(b => b.IsInUse)
                    .ToArray();

                // A licence that yields no copies, such as zero total copies with none active, is
                // skipped. Its existing entries stay as they are.
                if (available is null || available.Length <= 0)
                {
                    continue;
                }

                var existingBibles = Collection.OfType<AvailablePurchasedBible>().Where(b => b.ID == bible.Metadata.Id).ToArray();

                // If there are more entries than they have licenses available then we remove the extra ones
                existingBibles.Skip(available.Length).ForEach(b =>
                {
                    // Extra entries beyond the current copy count are dropped. For example, 3
                    // existing entries and 2 copies removes the third.
                    Collection.Remove(b);
                });

                for (int x = 0; x < available.Length; x++)
                {
                    var bibleReady = available[x];
                    // Past the end of the existing entries this is null, so the extra copies are
                    // added as new entries.
                    var existing = existingBibles.ElementAtOrDefault(x);

                    if (existing is null)
                    {
                        Collection.Add(bibleReady);
                        // A newly added active copy starts an install only if no installed bible
                        // has the same tracking abbreviation. The completion callback is ignored.
                        if (bibleReady.IsActive && !_installedBibles.Any(b => b.TrackingAbbreviation == bibleReady.TrackingAbbreviation))
                        {
                            _installedBibles.InstallBible(bibleReady, _ => { });
                        }
                        continue;
                    }

                    // When the active state flips, the install or uninstall is started before the
                    // existing entry takes the new values.
                    if (existing.IsActive != bibleReady.IsActive)
                    {
                        if (existing.IsActive)
                        {
                            _installedBibles.UninstallBible(bibleReady);
                        }
                        else
                        {
                            _installedBibles.InstallBible(bibleReady, _ => { });
                        }
                    }
                    // The existing instance is updated in place rather than replaced, so bound
                    // views keep the same item.
                    existingBibles[x].UpdateSource(bibleReady);
                }
            }
        }

        private IEnumerable<AvailablePurchasedBible> GenerateAvailablePurchasedBibles(Purchased? p)
        {
            if (p == null)
            {
                yield break;
            }

            // Example: 3 total copies, active here, plus 1 other active copy gives 1 local active
            // copy, 1 in use and 1 inactive. If the active copies outnumber TotalCopies, count
            // goes negative and no inactive copies are yielded.
            var count = p.LicensingInfo.TotalCopies;
            if (p.LicensingInfo.IsActiveLocally)
            {
                count -= 1;
                // The local copy is active but not in use. Copies active on other machines are in
                // use but not active.
                AvailablePurchasedBible c = new AvailablePurchasedBible(p, isActive: true);
                yield return c;
            }

            foreach (var activeCopy in p.LicensingInfo.OtherActiveCopies)
            {
                count -= 1;
                yield return new AvailablePurchasedBible(p, activeCopy);
            }

            for (int x = 0; x < count; x++)
            {
                yield return new AvailablePurchasedBible(p, null); // Inactive copy
            }
        }

        private void RefreshFreeBibles(Metadata[] freeBibles)
        {
            // Free bibles are matched by ID only. Existing instances are kept, and only new IDs
            // are added.
            foreach (var bible in Collection.OfType<AvailableFreeBible>().Where(bible => freeBibles.None(b => b.Id == bible.ID)).ToArray())
            {
                Collection.Remove(bible);
            }

            foreach (var bible in freeBibles.Where(bible => Collection.None(b => b.ID == bible.Id)))
            {
                Collection.Add(new AvailableFreeBible(bible));
            }
        }

        private void OnBibleUninstalled(InstalledBible bible)
        {
            OnInstalledBibleChanged(bible, false);
        }

        private void OnInstalledBibleChanged(InstalledBible bible, bool isInstalled)
        {
            // This applies to every entry whose tracking abbreviation matches, ignoring case. That
            // includes all purchased copies and sideloaded files.
            GetAvailableBibles(bible.TrackingAbbreviation, false).ForEach(b => b.IsInstalled = isInstalled);
        }

        private void UpdateInstalledBiblesStatus()
        {
            // This only sets IsInstalled to true. Entries missing from the installed list keep
            // their current flag.
            _installedBibles.ForEach(b => OnInstalledBibleChanged(b, true));
        }

        private void OnBibleInstallStarted(AvailableBibleBase bible)
        {
            // Install-started events for items outside this collection are ignored.
            if (Collection.Contains(bible))
            {
                bible.IsInstalling = true;
            }
        }

        private void OnBibleInstallFailed(AvailableBibleBase bible)
        {
            bible.IsInstalling = false;
            bible.IsInstalled = false;
        }

        private void OnBibleInstallCompleted(InstalledBible bible)
        {
            OnInstalledBibleChanged(bible, true);
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            _registrationStateProvider.PropertyChanged -= On_RegistrationState_PropertyChanged;
        }
    }
}
