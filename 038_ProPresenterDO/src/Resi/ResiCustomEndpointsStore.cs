/*
 * Reads optional Resi link overrides from a preference file named ResiCustomEndpoints.proPref in
 * the given preferences folder. Each property looks up the key equal to its own name.
 */
using System.IO.Abstractions;
using Pro.Common.DataStore;

namespace ProPresenter.DO.Resi;

public class ResiCustomEndpointsStore : StoreBase, IResiCustomEndpointsStore
{
    private const string SettingsFile = "ResiCustomEndpoints.proPref";
    
    public string MoreInfo => GetValue<string>(nameof(MoreInfo));

    public string Support => GetValue<string>(nameof(Support));

    public string HomePage => GetValue<string>(nameof(HomePage));

    public string ManageAccount => GetValue<string>(nameof(ManageAccount));

    public string Login => GetValue<string>(nameof(Login));

    public string Logout => GetValue<string>(nameof(Logout));

    public string DownloadPlugin => GetValue<string>(nameof(DownloadPlugin));

    /// <summary>
    /// The store's file path is built with the injected file system's Path.Combine, so the path
    /// follows that file system's rules.
    /// </summary>
    public ResiCustomEndpointsStore(IFileSystem fileSystem, string preferencesPath)
        : base(fileSystem.Path.Combine(preferencesPath, SettingsFile), true, true)
    {
    }
}
