using System.ComponentModel;
using System.IO;
using CommunityToolkit.Mvvm.DependencyInjection;
using Pro.Common;
using Pro.Common.DataStore;
using Pro.DO;

namespace ProPresenter.DO.Settings;

#if LEGACY_COPY // a shorter copy of the interface in IStoredPcoOptions.cs, which is built
public interface IStoredPcoOptions : INotifyPropertyChanged
{
    bool AutoPlanUpdate { get; set; }
    bool AutoUpload { get; set; }
    bool AutoDownload { get; set; }
    bool MatchSongs { get; set; }
    bool ShowHistoricalPlans { get; set; }
    bool ArrangementFromSequences { get; set; }
    string TargetLibrary { get; set; }
    string OrganizationName { get; }
}
#endif
public class StoredPcoOptions : StoreBase, IStoredPcoOptions
{
    /// <summary>
    /// Created once for the whole process; the constructor is private, so this is the only
    /// instance.
    /// </summary>
    public static StoredPcoOptions Settings { get; } = new StoredPcoOptions();
    private const string SettingsFile = "ServicesPreferences.proPref";

    public bool AutoPlanUpdate
    {
        get { return GetValue(nameof(AutoPlanUpdate), false); }
        set { SetValue(nameof(AutoPlanUpdate), value); OnPropertyChanged(nameof(AutoPlanUpdate)); }
    }

    public bool AutoUpload
    {
        get { return GetValue(nameof(AutoUpload), false); }
        set { SetValue(nameof(AutoUpload), value); OnPropertyChanged(nameof(AutoUpload)); }
    }

    public bool AutoDownload
    {
        get { return GetValue(nameof(AutoDownload), false); }
        set { SetValue(nameof(AutoDownload), value); OnPropertyChanged(nameof(AutoDownload)); }
    }

    public bool MatchSongs
    {
        get { return GetValue(nameof(MatchSongs), false); }
        set { SetValue(nameof(MatchSongs), value); OnPropertyChanged(nameof(MatchSongs)); }
    }

    public bool ShowHistoricalPlans
    {
        get { return GetValue(nameof(ShowHistoricalPlans), false); }
        set { SetValue(nameof(ShowHistoricalPlans), value); OnPropertyChanged(nameof(ShowHistoricalPlans)); }
    }

    public bool ArrangementFromSequences
    {
        get { return GetValue(nameof(ArrangementFromSequences), false); }
        set { SetValue(nameof(ArrangementFromSequences), value); OnPropertyChanged(nameof(ArrangementFromSequences)); }
    }

    public string TargetLibrary
    {
        get { return GetValue(nameof(TargetLibrary), string.Empty) ?? string.Empty; }
        set { SetValue(nameof(TargetLibrary), value); OnPropertyChanged(nameof(TargetLibrary)); }
    }

    public string OrganizationName
    {
        // Read live from DataVault rather than from the preferences file, so it is never saved
        // here.
        get { return DataVault.PCOOrganization?.Name ?? string.Empty; }
    }

    private StoredPcoOptions() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // PCOOrganization may not exist yet, so the handler is attached only once the vault is
        // initialized.
        DataVault.VaultInitialized += DataValueInitialized;
    }
    private void PcoOrganizationPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // OrganizationName is raised only when the organization's Name changes; other property
        // changes are ignored.
        if (e.PropertyName == nameof(DataVault.PCOOrganization.Name))
        {
            OnPropertyChanged(nameof(OrganizationName));
        }
    }

    private void DataValueInitialized()
    {
        // With no organization, no handler is attached and OrganizationName never raises a change.
        if (DataVault.PCOOrganization == null)
            return;

        DataVault.PCOOrganization.PropertyChanged += PcoOrganizationPropertyChanged;
    }
}
