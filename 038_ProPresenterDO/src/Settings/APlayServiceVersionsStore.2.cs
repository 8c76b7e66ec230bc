using System;
using System.IO;
using Pro.Common.DataStore;
using Pro.CoreApplication;
using ProPresenter.DO.APlay;

namespace ProPresenter.DO.Settings;

/// <summary>
/// Records the last reported content version for each service id, saving on every change.
/// </summary>
public sealed class APlayServiceVersionsStore : StoreBase, IAPlayServiceVersions
{
    private const string SettingsFile = "APlayServices.proPref";

    /// <summary>
    /// Raised when <see cref="Report"/> records a different version than what was
    /// previously stored for a service; the argument carries that service id.
    /// </summary>
    public event Action<string>? Changed;

    public APlayServiceVersionsStore()
        : base(Path.Combine(CommonPaths.Preferences, SettingsFile), dirtyOnSet: true, saveSynchronously: true)
    {
    }

    /// <summary>
    /// Null when the service has never reported a version.
    /// </summary>
    public string? Latest(string serviceId) => GetValue<string?>(serviceId, null);

    public void Report(string serviceId, string contentVersion)
    {
        // Reporting the same version again neither writes nor raises Changed.
        if (Latest(serviceId) == contentVersion)
        {
            return;
        }

        SetValue(serviceId, contentVersion);
        Changed?.Invoke(serviceId);
    }
}
