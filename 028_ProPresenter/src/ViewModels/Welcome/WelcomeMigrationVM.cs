/*
 * Drives the welcome flow's migration page over a shared migration process. Initialize rescans for
 * the earlier version's folders and refreshes the computed properties. The page's check boxes pick
 * what to bring over, and Complete starts one run with those choices. Progress and availability
 * changes of the process are passed on as this object's own notifications. The process's
 * completion event moves Status to Completed.
 */
using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.HTTP;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.Migration;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.Welcome;
using ProPresenter.ViewModels.Migration;
using RelayCommand = Pro.UI.Components.RelayCommand;

namespace ProPresenter.ViewModels.Welcome;

/// <summary>
/// The welcome flow's page for bringing over an earlier version's libraries, playlists, bins and
/// settings through the migration process.
/// </summary>
public partial class WelcomeMigrationVM : ObservableObject, IWelcomeMigrationVM
{
    private readonly MigrationProcess _migrationProcess;
    private readonly IWelcomeAnalyticEventsPublisher _analytics;

    /// <summary>
    /// The generated properties (Playlists, MediaBin and the rest) all start ticked, so everything
    /// migrates unless the user unticks it.
    /// </summary>
    [ObservableProperty] private bool _playlists = true;
    [ObservableProperty] private bool _mediaBin = true;
    [ObservableProperty] private bool _audioBin = true;
    [ObservableProperty] private bool _settingsSupportFiles = true;
    [ObservableProperty] private MigrationStatus _status = MigrationStatus.Init;

    public WelcomeMigrationVM(MigrationProcess migrationProcess, IWelcomeAnalyticEventsPublisher analytics,
        IHyperlinkService hyperlinkService, IWebSourceProvider webSource)
    {
        _migrationProcess = migrationProcess;
        _analytics = analytics;
        MigrationHelpCommand = new RelayCommand(() => hyperlinkService.Open(webSource.MigrationHelp));
        _migrationProcess.PropertyChanged += OnMigrationPropertyChanged;
        // This handler is the only place here that ends the InProgress state that Complete sets.
        _migrationProcess.MigrateComplete += () => Status = MigrationStatus.Completed;
    }

    public MigrationLibraryCollection Libraries => _migrationProcess.Libraries;

    /// <summary>
    /// False when no libraries were found, which also turns off playlist migration in Complete.
    /// </summary>
    public bool CanMigrateLibraryPlaylists => Libraries.Any();

    public double ImportProgress => _migrationProcess.CompletedPercentage;

    public bool IsPro6Available => _migrationProcess.Pro6Available;

    public ICommand MigrationHelpCommand { get; }

    public void Initialize()
    {
        _migrationProcess.RefreshFolders();
        Status = MigrationStatus.Init;
        // Libraries and the two flags are read from the process and raise no change of their own,
        // so they are announced here after the rescan; resetting Status to Init lets Complete run
        // again.
        OnPropertyChanged(nameof(Libraries));
        OnPropertyChanged(nameof(CanMigrateLibraryPlaylists));
        OnPropertyChanged(nameof(IsPro6Available));
    }

    /// <summary>
    /// Starts the migration of what the page has chosen, once; later calls while it runs or after
    /// it finished do nothing.
    /// </summary>
    public void Complete()
    {
        if (Status != MigrationStatus.Init || !IsPro6Available)
        {
            return;
        }
        Status = MigrationStatus.InProgress;
        _analytics.MigrationExecuted();
        // Playlists migrate only when libraries exist too; for example, Playlists ticked with no
        // libraries passes false for both of the first two arguments.
        _migrationProcess.StartMigration(CanMigrateLibraryPlaylists, Playlists && CanMigrateLibraryPlaylists, MediaBin, AudioBin, SettingsSupportFiles, false);
    }

    private void OnMigrationPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only the two properties this object passes on are relayed; Libraries gets no
        // notification from here.
        if (e.PropertyName == nameof(MigrationProcess.CompletedPercentage))
        {
            OnPropertyChanged(nameof(ImportProgress));
        }
        else if (e.PropertyName == nameof(MigrationProcess.Pro6Available))
        {
            OnPropertyChanged(nameof(IsPro6Available));
        }
    }
}
