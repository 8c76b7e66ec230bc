/*
 * Declares what a library view model offers the library and playlist views. It exposes libraries
 * and playlists, each with one active item and a separate multi-item selection, plus cue
 * collection views, a filter string and a large set of commands over them. Because it extends
 * INotifyPropertyChanged, bound views depend on change notifications, including for read-only
 * derived flags and text. Apart from commands, callers can append cues to the active playlist
 * through a plain method, select a newly added cue, and subscribe to an event that carries
 * NewPresentationEventArgs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.LibraryView;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Themes;
using ProPresenter.UI.OutputConfiguration;
using ProPresenter.UI.PresentationLibrary;
using ProPresenter.UI.ProContent;
using Pro.Common;
using Pro.Common.Utility;
using Pro.Data;
using Pro.DO;
using Pro.Localization;
using Pro.Reporting;
using Pro.UI;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
    public interface ILibraryVM : INotifyPropertyChanged, ISizeableTarget
    {
        LibraryCollection Libraries { get; }

        LibraryPlaylistCollection Playlists { get; }

        /// <summary>
        /// The active library and the selected libraries are separate members, so a view can read a
        /// single current item while a multi-selection lives in SelectedLibraries. Implementers
        /// decide how the two stay in step.
        /// </summary>
        global::ProPresenter.DO.Librarian.Library ActiveLibrary { get; set; }
        ObservableCollection<global::ProPresenter.DO.Librarian.Library> SelectedLibraries { get; }

        IPlaylist<ProPresenterCue> ActivePlaylist { get; set; }

        ObservableCollection<IPlaylist<ProPresenterCue>> SelectedPlaylists { get; }

        /// <summary>
        /// This and the following flags are get-only, so they are derived state. Implementers must
        /// raise PropertyChanged for them when the selection they depend on changes, or bound menus
        /// will show stale choices.
        /// </summary>
        bool MultiplePlaylistsSelected { get; }
        
        bool OnlyPCOPlaylistSelected { get; }
        
        bool ShowPCOPlaylistAddMenu { get; }
        
        bool ShowAddToPlaylistsOnly { get; }
        
        bool ShowMoveTo { get; }

        string ActiveItemName { get; set; }

        /// <summary>
        /// These are two separate collection views over cues, so a view can bind visible and hidden
        /// items to different lists.
        /// </summary>
        ICollectionView CollectionViewCues { get; }
        
        ICollectionView HiddenCollectionViewCues { get; }

        /// <summary>
        /// This is a read-only string built by the implementer, typically to be refreshed alongside
        /// the cue view and FilterText.
        /// </summary>
        string ItemsCountText { get; }

        string FilterText { get; set; }

        ProPresenterCue ActiveCue { get; set; }
        /// <summary>
        /// Active, selected and multi-selected cues are three distinct members, so one cue can be
        /// active while a different set is selected.
        /// </summary>
        ProPresenterCue SelectedCue { get; set; }
        /// <summary>
        /// This flag is paired with ReflowTargetCue below, which gives a cue to reflow against when
        /// the flag is in use.
        /// </summary>
        bool UseContextMenuReflowTarget { get; set; }
        ProPresenterCue ReflowTargetCue { get; set; }
        ObservableCollection<ProPresenterCue> SelectedCues { get; }

        IEnumerable<MediaCue> SelectedMedia { get; }

        IPCOConsumer PCOConsumer { get; }
        
        bool RenameNextItem { get; set; }

        INewPresentationVM NewPresentationVM { get; }
        
        IPlaylistTemplateCollectionVM PlaylistTemplatesVM { get; }

        ICommand<LibraryView.DropFilesCommandParameters> DropFilesCommand { get; }

        ICommand<LibraryView.DropFilesCommandParameters> DropPlaylistFilesCommand { get; }

        /// <summary>
        /// The tuple's elements are unnamed, so callers must pass the cues, the integer and the
        /// flag in exactly this position order.
        /// </summary>
        ICommand<(IEnumerable<ProPresenterCue>, int, bool)> DropPresentationsCommand { get; }

        ICommand NewLibraryCommand { get; }

        ICommand DeleteLibraryCommand { get; }

        ICommand DeletePlaylistCommand { get; }

        ICommand DuplicatePlaylistCommand { get; }

        ICommand NewGroupFolderCommand { get; }

        ICommand NewHeaderCommand { get; }

        ICommand NewPlaceholderCommand { get; }

        ICommand NewPlaylistCommand { get; }

        ICommand<GeneralPlaylist> AddPlaylistFromTemplateCommand { get; }

        ICommand<IPlaylist<ProPresenterCue>> ExportPlaylistCommand { get; }

        ICommand ExportToTextCommand { get; }

        ICommand ExportToPro7Command { get; }

        ICommand ExportToBundleCommand { get; }

        ICommand CopyCuesCommand { get; }
        
        ICommand PasteCuesCommand { get; }

        ICommand DuplicateCuesCommand { get; }

        ICommand DeleteCuesCommand { get; }

        ICommand DuplicateActivePlaylistCommand { get; }

        ICommand DeleteActivePlaylistCommand { get; }

        ICommand DeleteActiveLibraryCommand { get; }

        ICommand<global::ProPresenter.DO.Librarian.Library> SelectLibraryCommand { get; }

        ICommand<IDocumentCue> ShowInLibraryCommand { get; }

        ICommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand { get; }

        ICommand<global::ProPresenter.DO.Librarian.Library> AddToLibraryCommand { get; }

        /// <summary>
        /// This is a plain method rather than a command, so code can add cues without going through
        /// a command parameter or a CanExecute check.
        /// </summary>
        void AddToActivePlaylist(IEnumerable<ProPresenterCue> cues);

        ICommand<Playlist<ProPresenterCue>> AddToPlaylistCommand { get; }

        ICommand<TemplateSlide> SelectTemplateCommand { get; }

        ICommand<DO.Arrangements.Arrangement> SelectArrangementCommand { get; }
        
        ICommand<MediaCue> TriggerMediaItemCommand { get; }
        
        ICommand ConvertPCOPlaylistCommand { get; }
        
        ICommand RefreshPCOPlaylistCommand { get; }
        
        ICommand<ProPresenterCue> PCOUploadCommand { get; }
        
        ICommand ShowTriggeredPresentationCommand { get; }
        
        ICommand ShowTriggeredAnnouncementCommand { get; }
        
        ICommand RevealInLibraryCommand { get; }
        
        ICommand<DependencyObject> GotFocusCommand { get; }
        
        /// <summary>
        /// This and PlaylistNavigationCrestedCommand take a bool parameter, so the view passes the
        /// direction or state as the command argument.
        /// </summary>
        ICommand<bool> LibraryNavigationCrestedCommand { get; }
        
        ICommand<bool> PlaylistNavigationCrestedCommand { get; }
        
        ICommand<ColorPair> ColorChangeFinishedCommand { get; }
        
        ICommand<ProPresenterCue> UnlinkItemCommand { get; }
        
        ICommand<ProPresenterCue> HideItemCommand { get; }
        
        ICommand<ProPresenterCue> ShowItemCommand { get; }
        
        ICommand UnhideAllItemsCommand { get; }
        
        ICommand<OutputDestination> ChangeOutputDestinationCommand { get; }

        ICommand<ProContentDropParameter<GeneralPlaylist>> DropProContentAssetCommand { get; }

        /// <summary>
        /// Selects the row of a cue just added; false when the cue view does not show it.
        /// </summary>
        bool SelectAddedCue(ProPresenterCue cue);

        /// <summary>
        /// The event is typed as Action of the args rather than EventHandler, so handlers receive
        /// no sender argument.
        /// </summary>
        event Action<NewPresentationEventArgs> NewPresentationCreated;
    }
}
