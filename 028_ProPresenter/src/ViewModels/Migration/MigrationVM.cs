/*
 * Each import command follows one shape: ask the user for files or text, return quietly on cancel
 * or an empty choice, then hand the input to a new import process from the factory and start it.
 * PowerPoint imports differ only by a callback that builds their options, which ImportFiles calls
 * after the files are chosen. Migration from the previous version refreshes the migration
 * process's folders, then shows the assistant dialog bound to this view model, so its controls set
 * the Migrate flags. Migration starts only when the dialog is confirmed. Media files instead go to
 * the main layout's media library, looked up at call time.
 */
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.AdditionalInfo;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Migration;
using ProPresenter.UI.Migration;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.ViewModels.Library;

namespace ProPresenter.ViewModels.Migration;

/// <summary>
/// The File → Import commands: presentations and media files, text from the clipboard,
/// PowerPoint files (directly or through the legacy viewer), and the libraries, playlists, bins
/// and settings of the previous version through the migration assistant.
/// </summary>
public class MigrationVM : NotifyPropertyChangedBase, IMigrationVM
{
    private readonly MigrationProcess _migrationProcess;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IFileSelectorService _fileSelectorService;
    private readonly IFileFilterProvider _fileFilterProvider;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly IPowerPointImportOptionsDialog _powerPointImportOptionsDialog;
    /// <summary>
    /// A factory rather than an instance, so the main layout is resolved on each use.
    /// </summary>
    private readonly Func<IMainLayoutVM> _mainLayout;
    /// <summary>
    /// These flags are what the assistant dialog binds to, and they are read when the migration
    /// starts.
    /// </summary>
    private bool _migrateLibraries = true;
    private bool _addToCloud;
    private bool _migratePlaylists = true;
    private bool _migrateMedia = true;
    private bool _migrateSettings = true;

    public MigrationVM(MigrationProcess migrationProcess, IImportProcessFactory importProcessFactory, IFileSelectorService fileSelectorService,
        IFileFilterProvider fileFilterProvider, IMessageDialogService messageDialogService, ILocalization localization,
        IPowerPointImportOptionsDialog powerPointImportOptionsDialog, Func<IMainLayoutVM> mainLayout)
    {
        _migrationProcess = migrationProcess;
        _importProcessFactory = importProcessFactory;
        _fileSelectorService = fileSelectorService;
        _fileFilterProvider = fileFilterProvider;
        _messageDialogService = messageDialogService;
        _localization = localization;
        _powerPointImportOptionsDialog = powerPointImportOptionsDialog;
        _mainLayout = mainLayout;

        // A null callback means no PowerPoint options are set on the process.
        ImportPresentationCommand = new RelayCommand(() => ImportFiles(_fileFilterProvider.ImportableFileFilter, null));
        ImportFromClipboardCommand = new RelayCommand(ImportFromClipboard);
        ImportPowerPointCommand = new RelayCommand(() => ImportFiles(PowerPointFilter, AskPowerPointInfo));
        // Legacy import takes fixed options with no dialog, keeping slide backgrounds.
        ImportPowerPointLegacyCommand = new RelayCommand(() => ImportFiles(PowerPointFilter, () => new PowerPointInfo(UseLegacyPPTImport: true, IgnoreBackgrounds: false)));
        ImportMediaCommand = new RelayCommand(ImportMedia);
        ImportFromPreviousVersionCommand = new RelayCommand(ImportFromPreviousVersion);
        ReplaceLibraryCommand = new RelayCommand<MigrationLibrary>(ReplaceLibrary);
    }

    private string PowerPointFilter => _fileFilterProvider.CustomizeFilextension(new[] { ".ppt", ".pptx", ".pps", ".ppsx" }, true);

    public bool MigrateLibraries { get => _migrateLibraries; set => SetValue(nameof(MigrateLibraries), ref _migrateLibraries, value); }
    public bool AddToCloud { get => _addToCloud; set => SetValue(nameof(AddToCloud), ref _addToCloud, value); }
    public bool MigratePlaylists { get => _migratePlaylists; set => SetValue(nameof(MigratePlaylists), ref _migratePlaylists, value); }
    public bool MigrateMedia { get => _migrateMedia; set => SetValue(nameof(MigrateMedia), ref _migrateMedia, value); }
    public bool MigrateSettings { get => _migrateSettings; set => SetValue(nameof(MigrateSettings), ref _migrateSettings, value); }

    public MigrationLibraryCollection Libraries => _migrationProcess.Libraries;

    public ICommand ImportPresentationCommand { get; }
    public ICommand ImportFromClipboardCommand { get; }
    public ICommand ImportPowerPointCommand { get; }
    public ICommand ImportPowerPointLegacyCommand { get; }
    public ICommand ImportMediaCommand { get; }
    public ICommand ImportFromPreviousVersionCommand { get; }
    public ICommand<MigrationLibrary> ReplaceLibraryCommand { get; }

    /// <summary>A null answer from <paramref name="powerPointInfo"/> cancels the import.</summary>
    private void ImportFiles(string filter, Func<IPowerPointInfo?>? powerPointInfo)
    {
        // A cancelled or empty selection ends here, before any process is created.
        if (!_fileSelectorService.SelectFiles(out string[] files, filter) || files.Length == 0)
            return;
        IPowerPointInfo? info = null;
        // The callback runs only when one is given, and a null result returns before any process
        // exists.
        if (powerPointInfo != null && (info = powerPointInfo()) is null)
            return;
        var process = _importProcessFactory.Create(files);
        // Options are set only on the PowerPoint paths.
        if (info != null)
            process.PowerPointInfo = info;
        process.StartImport();
    }

    /// <summary>Asks whether slide backgrounds are left out; null when the user cancels.</summary>
    private IPowerPointInfo? AskPowerPointInfo()
        => _powerPointImportOptionsDialog.ShowIgnoreBackgroundOptions() is bool ignoreBackgrounds
            ? new PowerPointInfo(UseLegacyPPTImport: false, IgnoreBackgrounds: ignoreBackgrounds)
            : null;

    /// <summary>The chosen media files go through the media library's import into its active playlist.</summary>
    private void ImportMedia()
    {
        if (!_fileSelectorService.SelectFiles(out string[] files, _fileFilterProvider.MediaFileFilter) || files.Length == 0)
            return;
        var mediaLibrary = _mainLayout().MediaLibraryVM;
        // Each path becomes a FileInfo; the target is whichever playlist is active when the
        // command runs.
        mediaLibrary.ImportMediaCommand.Execute(new ImportMediaCommandParameters(files.Select(f => new FileInfo(f)).ToArray(),
            TargetPlaylist: mediaLibrary.PlaylistVM.ActivePlaylist));
    }

    /// <summary>The clipboard's text becomes a presentation named after its first line.</summary>
    private void ImportFromClipboard()
    {
        // A clipboard without text is treated the same as empty text.
        string text = Clipboard.ContainsText() ? Clipboard.GetText() : string.Empty;
        if (string.IsNullOrWhiteSpace(text))
        {
            _messageDialogService.ShowAlert(_localization.Get("CLIPBOARD_UNAVAILABLE_ALERT_title"), _localization.Get("CLIPBOARD_UNAVAILABLE_ALERT_message"));
            return;
        }
        // Example: "\n  Amazing Grace \nVerse 1" gives "Amazing Grace"; the whitespace check above
        // ensures at least one non-empty trimmed line, so First has something to return.
        string name = text.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).First();
        _importProcessFactory.Create(new MemoryImportRequest(name, text)).StartImport();
    }

    private void ImportFromPreviousVersion()
    {
        // Refreshing before the dialog opens makes the library list reflect the folders as they
        // are now.
        _migrationProcess.RefreshFolders();
        var dialog = new MigrationAssistantDialog
        {
            DataContext = this,
            ReplaceLibraryCommand = ReplaceLibraryCommand,
            Owner = Application.Current?.MainWindow
        };
        // ShowDialog returns a nullable bool, and both false and null count as cancel.
        if (dialog.ShowDialog() != true)
            return;

        _migrationProcess.StartMigration(MigrateLibraries, MigratePlaylists, MigrateMedia, MigrateMedia, MigrateSettings);
    }

    /// <summary>Points a library of the previous version at another folder.</summary>
    private void ReplaceLibrary(MigrationLibrary? library)
    {
        // A cancelled folder picker leaves the library unchanged.
        if (_fileSelectorService.SelectFolderPath(out string folder))
            Libraries.ReplaceFolder(library, folder);
    }
}
