/*
 * Stores installed bible records in a preferences file inside the given directory. Reading
 * InstalledBibles merges records saved under the current key with those under an older key, then
 * caches the merged array until the next write.
 */
using System;
using System.IO;
using System.Linq;
using Pro.Common.DataStore;
using Pro.Common.Nullability;

#nullable enable

namespace ProPresenter.DO.Bibles
{
    /// <summary>
    /// Data store for the bible preferences.
    /// </summary>
    public class BibleDataStore : StoreBase, IBibleDataStore
    {
        const String SettingsFile = "BibleData.proPref";
        const String OldInstalledBiblesKey = "InstalledBibles";
        const String InstalledBiblesKey = "InstalledBiblesNew";

        private InstalledBible[]? _installedBibles;

        /// <summary>
        /// Gets or sets an array of installed bibles.
        /// </summary>
        public InstalledBible[] InstalledBibles
        {
            get
            {
                if (_installedBibles is null)
                {
                    var newInstalledBibles = GetValue(InstalledBiblesKey, Array.Empty<InstalledBible>()) ?? Array.Empty<InstalledBible>();
                    var oldInstalledBibles = GetValue(OldInstalledBiblesKey, Array.Empty<InstalledBible>());

                    if (newInstalledBibles is not null)
                    {
                        oldInstalledBibles.ThrowWhenNull();
                        // Old records are kept only if no new record shares their ID or their
                        // tracking abbreviation, ignoring case. For example, new holds {ABC, id 1}
                        // and old holds {abc, id 2} and {XYZ, id 3}: the result is {ABC, 1}
                        // followed by {XYZ, 3}.
                        newInstalledBibles = newInstalledBibles.Concat(oldInstalledBibles.Where(ob => !Array.Exists(newInstalledBibles, nb => ob.TrackingAbbreviation.Equals(nb.TrackingAbbreviation, StringComparison.OrdinalIgnoreCase) || ob.ID == nb.ID)))
                                                                .ToArray();
                    }

                    _installedBibles = newInstalledBibles;
                }
                return _installedBibles;
            }
            set
            {
                // Dropping the cache makes the next read reload and re-merge both keys.
                _installedBibles = null;
                SetValue(InstalledBiblesKey, value);
                // The old key's text equals this property's name, so listeners see InstalledBibles
                // as changed.
                OnPropertyChanged(OldInstalledBiblesKey);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BibleDataStore"/> class with defaults.
        /// </summary>
        /// <param name="path">The path to the directory that contains our settings file.</param>
        public BibleDataStore(string path) : base(Path.Combine(path, SettingsFile), true, true)
        {
            RegisterCustomType(InstalledBible.Encode, InstalledBible.Decode);
            RegisterArrayType<InstalledBible>();
        }
    }
}
