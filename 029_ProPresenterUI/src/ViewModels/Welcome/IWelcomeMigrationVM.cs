/*
 * Migration page contract: the libraries to migrate, settable flags for playlists, media, audio
 * and settings files, and a settable MigrationStatus. It also exposes import progress, Pro6
 * availability, a help command, and Initialize and Complete lifecycle calls.
 */
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO.Migration;
using ProPresenter.UI.Welcome;

namespace ProPresenter.UI.ViewModels.Welcome;

public interface IWelcomeMigrationVM : INotifyPropertyChanged
{
    MigrationLibraryCollection Libraries { get; }

    bool Playlists { get; set; }
    bool MediaBin { get; set; }
    bool AudioBin { get; set; }
    bool SettingsSupportFiles { get; set; }
    bool CanMigrateLibraryPlaylists { get; }
    MigrationStatus Status { get; set; }
    double ImportProgress { get; }

    bool IsPro6Available { get; }

    ICommand MigrationHelpCommand { get; }

    void Initialize();
    void Complete();
}
