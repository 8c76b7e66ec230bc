/*
 * Contract for the migration view. Five read-write flags choose what gets migrated, alongside the
 * libraries collection and import commands for presentations, the clipboard, PowerPoint, legacy
 * PowerPoint, media and a previous version. Property changes are announced through
 * INotifyPropertyChanged.
 */
using ProPresenter.DO.Migration;
using System.ComponentModel;
using System.Windows.Input;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{

    public interface IMigrationVM : INotifyPropertyChanged
    {
        #region Migration Params

        bool MigrateLibraries { get; set; }
        bool AddToCloud { get; set; }
        bool MigratePlaylists { get; set; }
        bool MigrateMedia { get; set; }
        bool MigrateSettings { get; set; }
        MigrationLibraryCollection Libraries { get; }

        #endregion

        #region Commands

        ICommand ImportPresentationCommand { get; }
        ICommand ImportFromClipboardCommand { get; }
        ICommand ImportPowerPointCommand { get; }
        ICommand ImportPowerPointLegacyCommand { get; }
        ICommand ImportMediaCommand { get; }
        ICommand ImportFromPreviousVersionCommand { get; }
        /// <summary>
        /// The only command here that takes a parameter, a single MigrationLibrary to act on.
        /// </summary>
        ICommand<MigrationLibrary> ReplaceLibraryCommand { get; }
        #endregion
    }
}
