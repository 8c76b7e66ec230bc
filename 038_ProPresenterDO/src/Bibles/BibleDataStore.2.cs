using Pro.Common.DataStore;
using Pro.Common.Localization;
using Pro.Common.Nullability;

namespace ProPresenter.DO.Bibles;

/// <summary>
/// There was an original bible data store (preference file) which stored a list of licensed bibles that the user 
/// purchased from elsewhere and a list of installed bibles.
/// We're replacing those two preferences with the installed bibles preference (which is basically a combination of both).
/// 
/// So when the bible data store is loaded its going to check both preferences and merge their installed bibles into a new collection 
/// which will eventually become the one and only list of installed bibles.
/// </summary>
public class BibleDataStore : StoreBase, IBibleDataStore
{
    private const string SettingsFile = "BibleData.proPref";
    private const string OldInstalledBiblesKey = "InstalledBibles";
    private const string InstalledBiblesKey = "InstalledBiblesNew";

    private InstalledBible[]? _installedBibles;

    /// <summary>
    /// Built on first read and cached until the next write.
    /// </summary>
    public InstalledBible[] InstalledBibles
    {
        get
        {
            if (_installedBibles == null)
            {
                // A missing or null new list is treated as empty, so the merge below always runs.
                var installedBibles = GetValue<InstalledBible[]>(InstalledBiblesKey, []) ?? [];
                var oldInstalledBibles = GetValue<InstalledBible[]>(OldInstalledBiblesKey, []); // licensed bibles which have already been installed

                if (installedBibles != null)
                {
                    // Throws when the older key holds null.
                    oldInstalledBibles.ThrowWhenNull();

                    // Adds older entries only when none in the new list share their abbreviation,
                    // ignoring case, or their ID; on a clash the new entry wins.
                    installedBibles = installedBibles
                        .Concat(oldInstalledBibles.Where(
                            ob => !Array.Exists(installedBibles,
                                nb => ob.TrackingAbbreviation.Equals(nb.TrackingAbbreviation, StringComparison.OrdinalIgnoreCase) || ob.ID == nb.ID)))
                        .ToArray();
                }

                _installedBibles = installedBibles;
            }
              
            return _installedBibles;
        }
        set
        {
            // Clearing the cache makes the next read merge the stored list with the older one
            // again.
            _installedBibles = null;
            SetValue(InstalledBiblesKey, value);
            // The notice carries the older key's name, not the property name.
            OnPropertyChanged(OldInstalledBiblesKey);
        }
    }

    public BibleDataStore(string path) : base(Path.Combine(path, SettingsFile), true, true)
    {
        // The array type relies on this element coder, so it is registered first.
        RegisterCustomType(InstalledBible.Encode, InstalledBible.Decode);
        RegisterArrayType<InstalledBible>();
    }
}
