/*
 * Backs the local sync settings page. Most properties read and write straight through to the
 * injected ISync settings, while the sync itself is handed to the sync controller. The partial
 * class relies on the CommunityToolkit RelayCommand generator, which produces AddSourceCommand and
 * SyncCommand from the attributed methods. SyncCommand is enabled only when a source folder is
 * set, that folder exists on disk and no sync is running. The constructor also registers the page
 * with the settings search system, creating the page field from the localized Name before it
 * requests the fields.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Pro.UI.Utility;
using System.IO.Abstractions;
using Pro.Localization.Services;
using Pro.Common.Components;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using Pro.Common.HTTP;
using Pro.Common.Utility;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;
using System.Collections;
using System.Collections.Immutable;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Sync.Local;
using ProPresenter.UI.ViewModels.Settings.Pages.Sync;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings.Pages
{
    public partial class SyncSettingsVM : LinkedObservableObjectBase, ISyncSettingsVM
    {
        private readonly ISync _sync;
        private readonly IFileSelectorService _fileSelector;
        private readonly ILocalization _localization;
        private readonly IFileSystem _fileSystem;

        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        public ISyncController SyncController { get; }

        public SyncSettingsVM(ISync sync, ISyncController syncController, IFileSelectorService fileSelector, ILocalization localization, IFileSystem fileSystem,
            IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory)
        {
            _sync = sync;
            SyncController = syncController;
            _fileSelector = fileSelector;
            _localization = localization;
            _fileSystem = fileSystem;
            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;
            // Each instance gets its own freshly generated ID.
            ID = System.Guid.NewGuid();
            SubPages = System.Linq.Enumerable.Empty<ISettingsSearchPage>();
            Name = _localization.Get("SETTINGS_SYNC_PAGE_title");
            PageField = settingsSearchFactory.CreatePageField(Name, this);
            // PageField must already be set at this point because it is passed into this call.
            Fields = settingsSearchFactory.GetFields("SETTINGS_SYNC_PAGE_title", this, false, PageField);
        }

        /// <summary>
        /// Direction is read from LocalSyncUp alone, so any state without it set reports SyncDown.
        /// </summary>
        public SyncDirection Direction
        {
            get
            {
                if (_sync.LocalSyncUp) { return SyncDirection.SyncUp; }
                return SyncDirection.SyncDown;
            }
            // Both flags are always written together so SyncUp and SyncDown stay mutually exclusive;
            // values other than SyncDown or SyncUp leave them unchanged.
            set
            {
                switch (value)
                {
                    case SyncDirection.SyncDown:
                        _sync.LocalSyncDown = true;
                        _sync.LocalSyncUp = false;
                        break;
                    case SyncDirection.SyncUp:
                        _sync.LocalSyncDown = false;
                        _sync.LocalSyncUp = true;
                        break;
                }
            }
        }

        public string Source { get => _sync.LocalSyncSource; set => _sync.LocalSyncSource = value; }
        public bool IncludeLibraries { get => _sync.LocalSyncIncludeLibraryDoc; set => _sync.LocalSyncIncludeLibraryDoc = value; }
        public bool IncludePlaylists { get => _sync.LocalSyncIncludePlaylists; set => _sync.LocalSyncIncludePlaylists = value; }
        /// <summary>
        /// IncludeThemes is backed by ISync's templates flag, and IncludeConfiguration below is
        /// backed by its user data flag.
        /// </summary>
        public bool IncludeThemes { get => _sync.LocalSyncIncludeTemplates; set => _sync.LocalSyncIncludeTemplates = value; }
        public bool IncludeMedia { get => _sync.LocalSyncIncludeMedia; set => _sync.LocalSyncIncludeMedia = value; }
        public bool IncludeConfiguration { get => _sync.LocalSyncIncludeUserData; set => _sync.LocalSyncIncludeUserData = value; }

        public bool ReplaceFiles { get => _sync.ReplaceFiles; set => _sync.ReplaceFiles = value; }

        public string Name { get; }

        public System.Guid ID { get; }

        public IEnumerable<ISettingsSearchPageField> Fields { get; }

        public ISettingsSearchPageField PageField { get; }

        public IEnumerable<ISettingsSearchPage> SubPages { get; }

        /// <summary>
        /// Returns null, so this page has no parent settings item.
        /// </summary>
        public ISettingsItemVM Parent => null;

        /// <summary>
        /// Any direction outside SyncUp and SyncDown yields an empty title.
        /// </summary>
        public string ReadySyncTitle => Direction switch
        {
            SyncDirection.SyncDown => _localization.Get("SETTINGS_SYNC_READY_SYNC_DOWN_title"),
            SyncDirection.SyncUp => _localization.Get("SETTINGS_SYNC_READY_SYNC_UP_title"),
            _ => string.Empty,
        };

        /// <summary>
        /// A new RelayCommand is built on every read; it opens the syncing help link.
        /// </summary>
        public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpSyncing)));

        [RelayCommand]
        private void AddSource()
        {
            // Source changes only when the folder dialog reports a selection; a cancelled dialog
            // leaves it as it was.
            if (_fileSelector.SelectFolderPath(out var folder))
                Source = folder;
        }

        [RelayCommand(CanExecute = nameof(CanSync))]
        private void Sync()
        {
            // Passes true for sync up and false for sync down, along with the ReplaceFiles setting
            // read directly from ISync.
            SyncController.Sync(Direction == SyncDirection.SyncUp, _sync.ReplaceFiles);
        }

        /// <summary>
        /// The checks run in order, so the directory is probed only when Source is non-empty; a
        /// sync already in progress also disables the command.
        /// </summary>
        private bool CanSync() => !string.IsNullOrEmpty(Source) && _fileSystem.Directory.Exists(Source) && !SyncController.IsSyncing;

        /// <summary>
        /// Background and Icon give the page its purple list-item colour and sync icon in the
        /// settings list.
        /// </summary>
        public System.Windows.Media.Brush Background => SettingsListItemConstants.Purple;

        public System.Windows.Media.ImageSource Icon => Pro.UI.Themes.Icons.GetIcon(Pro.UI.Themes.Icons.SettingsSync);

        /// <summary>
        /// The page can always be entered and left, so PromptUnableToExit has nothing to do.
        /// </summary>
        public bool IsNavigable => true;

        public bool CanExit => true;

        public void PromptUnableToExit()
        {
        }

        private void OnSourceChanged()
        {
            OnPropertyChanged(nameof(Source));
            SyncCommand.NotifyCanExecuteChanged();
        }
    }
}
