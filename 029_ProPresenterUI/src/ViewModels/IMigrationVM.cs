/*
 * Contract for a migration view model: flags choose which categories are carried over (libraries,
 * cloud, playlists, media, settings), a collection lists the libraries to migrate, and commands
 * start each import source.
 */
using Pro.UI.Components;

using ProPresenter.DO.Migration;

using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels;

public interface IMigrationVM : INotifyPropertyChanged
{
    bool MigrateLibraries { get; set; }
    bool AddToCloud { get; set; }
    bool MigratePlaylists { get; set; }
    bool MigrateMedia { get; set; }
    bool MigrateSettings { get; set; }

    MigrationLibraryCollection Libraries { get; }

    ICommand ImportPresentationCommand { get; }
    ICommand ImportFromClipboardCommand { get; }
    ICommand ImportPowerPointCommand { get; }
    ICommand ImportMediaCommand { get; }
    ICommand ImportFromPreviousVersionCommand { get; }

    /// <summary>
    /// The parameter is nullable, so executing the command with no library is a case the
    /// implementation has to handle.
    /// </summary>
    ICommand<MigrationLibrary?> ReplaceLibraryCommand { get; }
}
