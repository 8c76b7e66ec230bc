/*
 * Stores the latest content version reported for each service id in a preferences file that is
 * loaded at construction and autosaved. Report writes and raises Changed with that service id.
 */
using System;
using System.IO;
using Pro.Common.DataStore;
using Pro.Common.Utility;
using ProPresenter.DO.APlay;

namespace ProPresenter.DO.Settings;

public sealed class APlayServiceVersionsStore : StoreBase, IAPlayServiceVersions
{
    private const string SettingsFile = "APlayServices.proPref";

    public APlayServiceVersionsStore()
        : base(Path.Combine(CommonPaths.Preferences, SettingsFile), autosave: true, loadOnConstruct: true)
    { }

    public event Action<string>? Changed;

    public string? Latest(string serviceId)
        => GetValue<string?>(serviceId, null);

    public void Report(string serviceId, string contentVersion)
    {
        // A repeated report of the stored version returns early, so Changed fires only when the
        // version differs.
        if (Latest(serviceId) == contentVersion) return;
        _ = SetValue(serviceId, contentVersion);
        Changed?.Invoke(serviceId);
    }
}
