/*
 * Part of the library view model that turns the current selection into media-behavior menus and
 * commands. Each media-behavior menu is built once from a mock, and each one gets a callback that
 * converts the selection, at the moment the callback runs, into a list of targets. For playlists
 * and libraries, that callback falls back to the active one when nothing is selected. The commands
 * are expression-bodied properties, so every read builds a new command. Its can-execute check
 * reads the selection, the active library or playlist, or the PCO busy state at that time. New
 * presentations from the dialog are created in a library first, then optionally placed in a
 * playlist, and then announced through NewPresentationCreated.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Data;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Loro;
using Pro.Serialization;
using Pro.UI;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Librarian;
using ILibrary = ProPresenter.DO.Librarian.ILibrary;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.MediaOnDemand;
using ProPresenter.UI.PresentationLibrary;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.Import;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.UI.ViewModels.Themes;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Reactive.Concurrency;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Library {
    public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget {

        #region Media Behavior menu models (per trigger context)

        /// <summary>
        /// Builds the four menus only when a mock is given; with null the menu properties keep
        /// whatever they held before. The target lambdas are not run here but each time a menu asks
        /// for targets, so they always see the live selection.
        /// </summary>
        private void InitializeMediaBehaviorMenus(IMediaBehaviorMock mock) {
            if (mock == null) return;

            PlaylistMediaBehaviorMenu = new MediaBehaviorMenuModel(mock, () => {
                var targets = new List<MediaBehaviorTarget>();
                // Selected playlists take priority and the active playlist is used only when none
                // are selected. For example, two selected playlists give two targets, while zero
                // selected plus an active playlist gives one.
                targets.AddRange((SelectedPlaylists.Count > 0 ? SelectedPlaylists.AsEnumerable() : ActivePlaylist.ToEnumerable()).Select(p =>
                    new MediaBehaviorTarget(MediaBehaviorTargetKind.Playlist, p.ID, p.Name)));
                return targets;
            });

            PresentationMediaBehaviorMenu = new MediaBehaviorMenuModel(mock, () => {
                // All-or-nothing: an empty selection, or a single selected cue that is not a
                // document cue with a descriptor, yields no targets rather than a partial list.
                if (SelectedCues.Count <= 0 || !SelectedCues.All(c => c is IDocumentCueVM d && d.Descriptor != null))
                    return Array.Empty<MediaBehaviorTarget>();
                var targets = new List<MediaBehaviorTarget>();
                // After the All check above, OfType keeps every selected cue, so the result has
                // one target per selected cue.
                targets.AddRange(SelectedCues.OfType<IDocumentCueVM>().Select(c =>
                    new MediaBehaviorTarget(MediaBehaviorTargetKind.Presentation, c.Descriptor.ID, c.Descriptor.Name)));
                return targets;
            });

            PlaylistMediaItemMediaBehaviorMenu = new MediaBehaviorMenuModel(mock, () => {
                // Same all-or-nothing rule for media cues that support media behavior. This check
                // is what lets the Cast<MediaCue> below run without an invalid cast.
                if (SelectedCues.Count <= 0 || !SelectedCues.All(c => c.Cue is MediaCue m && MediaBehaviorIdentity.SupportsMediaBehavior(m)))
                    return Array.Empty<MediaBehaviorTarget>();
                var targets = new List<MediaBehaviorTarget>();
                targets.AddRange(SelectedCues
                    .Select(c => c.Cue)
                    .Cast<MediaCue>()
                    .Select(c => new MediaBehaviorTarget(MediaBehaviorTargetKind.PlaylistMediaItem, c.ID, c.Name)));
                return targets;
            });

            LibraryMediaBehaviorMenu = new MediaBehaviorMenuModel(mock, () => {
                var targets = new List<MediaBehaviorTarget>();
                // Mirrors the playlist menu for libraries: selected libraries first, otherwise the
                // active library alone.
                targets.AddRange((SelectedLibraries.Count > 0 ? SelectedLibraries.AsEnumerable() : ActiveLibrary.ToEnumerable()).Select(l =>
                    new MediaBehaviorTarget(MediaBehaviorTargetKind.Library, l.ID, l.Name)));
                return targets;
            });
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each read of a command property returns a new RelayCommand instance, so a binding keeps
        /// whichever instance it read.
        /// </summary>
        public ICommand<DropFilesCommandParameters> DropFilesCommand => new RelayCommand<DropFilesCommandParameters>(OnDropFilesCommand);

        /// <summary>
        /// Drops are refused while any of the dragged document rows is still waiting.
        /// </summary>
        public ICommand<(IEnumerable<IDocumentCueVM>, int, bool)> DropPresentationsCommand => new RelayCommand<(IEnumerable<IDocumentCueVM> D, int Index, bool EnsureVisible)>(OnDropPresentationsCommand, p => !IsAnyRowWaiting(p.D));

        public ICommand<ILibrary> SelectLibraryCommand => new RelayCommand<ILibrary>(l => ActiveLibrary = l);

        /// <summary>
        /// Enabled only for a document cue whose action has a presentation, and only while
        /// ActiveLibrary is null.
        /// </summary>
        public ICommand<IProPresenterCueVM> ShowInLibraryCommand => new RelayCommand<IProPresenterCueVM>(OnShowInLibraryCommand, c => c is IDocumentCueVM d && d.Document.DocumentAction?.Presentation != null && ActiveLibrary == null);

        public ICommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand => new RelayCommand<IPlaylist<ProPresenterCue>>(p => ActivePlaylist = p);


        /// <summary>
        /// Moving and adding to a library are both blocked while any selected row is waiting; the
        /// target library argument is not checked.
        /// </summary>
        public ICommand<ILibrary> MoveToLibraryCommand => new RelayCommand<ILibrary>(OnMoveToLibraryCommand, _ => !IsAnySelectedRowWaiting());

        public ICommand<ILibrary> AddToLibraryCommand => new RelayCommand<ILibrary>(OnAddToLibraryCommand, _ => !IsAnySelectedRowWaiting());

        public ICommand<Playlist<ProPresenterCue>> AddToPlaylistCommand => new RelayCommand<Playlist<ProPresenterCue>>(OnAddToPlaylistCommand, p => p != null);

        public ICommand<DropFilesCommandParameters> DropPlaylistFilesCommand => new RelayCommand<DropFilesCommandParameters>(OnDropPlaylistFilesCommand);

        /// <summary>
        /// Enabled when at least one active cue is selected; the template argument itself is not
        /// checked.
        /// </summary>
        public ICommand<TemplateSlide> SelectTemplateCommand => new RelayCommand<TemplateSlide>(SelectTemplateCommandExecuted, a => SelectedActiveCues.Any());

        /// <summary>
        /// The arrangement argument is not checked; the command depends only on the selected cue
        /// being a document cue with a DocumentAction.
        /// </summary>
        public ICommand<Arrangement> SelectArrangementCommand => new RelayCommand<Arrangement>(OnSelectArrangementCommand, a => (SelectedCue as IDocumentCueVM)?.DocumentAction != null);

        public ICommand<MediaCue> TriggerMediaItemCommand => new RelayCommand<MediaCue>(OnTriggerMediaItemCommand, m => m != null);

        /// <summary>
        /// Refresh and convert share the same guard: the PCO consumer must not report busy and only
        /// a PCO playlist may be selected.
        /// </summary>
        public System.Windows.Input.ICommand RefreshPCOPlaylistCommand => new RelayCommand(OnRefreshPCOPlaylistCommand, () => !_manager.PCOConsumer.IsPCOBusy && OnlyPCOPlaylistSelected);

        public System.Windows.Input.ICommand ConvertPCOPlaylistCommand => new RelayCommand(OnConvertPCOPlaylistCommand, () => !_manager.PCOConsumer.IsPCOBusy && OnlyPCOPlaylistSelected);

        /// <summary>
        /// The can-execute check matches the cast in the execute action, so a cue allowed through
        /// it reaches UploadToPCO as a PCOCueBase.
        /// </summary>
        public ICommand<IProPresenterCueVM> PCOUploadCommand => new RelayCommand<IProPresenterCueVM>(p => PCOPlaylistHelper.UploadToPCO(_manager.PCOConsumer, p.Cue as PCOCueBase), p => p is IPcoCueVM pp && pp.Cue is PCOCueBase);

        public System.Windows.Input.ICommand ShowTriggeredPresentationCommand => new RelayCommand(() => OnShowTriggered(OutputDestination.Presentation), () => CanShowTriggered(OutputDestination.Presentation));

        public System.Windows.Input.ICommand ShowTriggeredAnnouncementCommand => new RelayCommand(() => OnShowTriggered(OutputDestination.Announcement), () => CanShowTriggered(OutputDestination.Announcement));

        public System.Windows.Input.ICommand RevealInLibraryCommand => new RelayCommand(OnRevealInLibraryCommand, () => ActiveDocumentCue?.DocumentAction?.Presentation != null);

        public ICommand<DependencyObject> GotFocusCommand => new RelayCommand<DependencyObject>(OnGotFocusCommand, e => e != null);

        /// <summary>
        /// The bool is the navigation direction. Library navigation passes focus onward only when
        /// going down and playlists exist; playlist navigation only when going up and libraries
        /// exist. The handlers themselves do not receive the bool.
        /// </summary>
        public ICommand<bool> LibraryNavigationCrestedCommand => new RelayCommand<bool>(d => OnLibraryNavigationCrestedCommand(), isDown => isDown && Playlists.Any());

        public ICommand<bool> PlaylistNavigationCrestedCommand => new RelayCommand<bool>(d => OnPlaylistNavigationCrestedCommand(), isDown => !isDown && Libraries.Any());

        public ICommand<IProPresenterCueVM> UnlinkItemCommand => new RelayCommand<IProPresenterCueVM>(OnUnlinkItemCommandExecute, OnUnlinkItemCommandCanExecute);


        /// <summary>
        /// Hide and Show share one handler, and the flag selects the action: true hides, false
        /// shows.
        /// </summary>
        public ICommand<IProPresenterCueVM> HideItemCommand => new RelayCommand<IProPresenterCueVM>(c => OnToggleVisibilityCommand(c, true), c => c != null);

        public ICommand<IProPresenterCueVM> ShowItemCommand => new RelayCommand<IProPresenterCueVM>(c => OnToggleVisibilityCommand(c, false), c => c != null);

        /// <summary>
        /// Limited to an active playlist that is a concrete Playlist&lt;ProPresenterCue&gt;; other
        /// playlist kinds disable the command.
        /// </summary>
        public System.Windows.Input.ICommand UnhideAllItemsCommand => new RelayCommand(OnUnhideAllItems, () => ActivePlaylist is Playlist<ProPresenterCue>);
        #endregion

        #region ISizeableTarget
        /// <summary>
        /// A null NewColor becomes the color type's default value through GetValueOrDefault instead
        /// of failing.
        /// </summary>
        public ICommand<ColorPair> ColorChangeFinishedCommand => new RelayCommand<ColorPair>(c => OnChangeHeaderColorCommand(c.NewColor.GetValueOrDefault()), c => SelectedCues.Any());

        /// <summary>
        /// If only one presentation is selected, the size of the underlying presentation is exposed.
        /// If no presentation is selected, this method returns <see cref="Vector2{double}.Zero"/>.
        /// </summary>
        public Vector2<double> Size => SizeableTargets.FirstOrDefault()?.Size ?? Vector2<double>.Zero;
        /// <summary>
        /// Presentations of all selected presentations
        /// </summary>
        private IEnumerable<ISizeableTarget> SizeableTargets => SelectedCues.OfType<IDocumentCueVM>().Select(d => d.DocumentAction?.Presentation).NonNull(); ///<returns>A readonly collection of (pre-filtered) sizeable targets</returns>

        #endregion

        #region Presentation output destination
        /// <summary>
        /// Runs asynchronously. It needs a cue selection and either an active library or an active
        /// playlist.
        /// </summary>
        public ICommand<OutputDestination> ChangeOutputDestinationCommand => new AsyncRelayCommand<OutputDestination>(OnChangeOutputDestinationCommandAsync, d => AreAnyCuesSelected() && (ActiveLibrary != null || ActivePlaylist != null));
        #endregion

        #region Asset Dropping
        public ICommand<ProContentDropParameter<GeneralPlaylist>> DropProContentAssetCommand => new RelayCommand<ProContentDropParameter<GeneralPlaylist>>(DropProContentAssetCommandExecuted, CanDropAsset);
        #endregion

        #region Presentation editing

        /// <summary>
        /// If the selected cue is not a document cue, or its presentation is not a
        /// CustomPresentation, the `as` casts give null and the event is raised with a null
        /// presentation.
        /// </summary>
        public System.Windows.Input.ICommand EditSelectedPresentationFromContextMenuCommand => new RelayCommand(() => PresentationEdited?.Invoke(ShowSource.ContextMenu, (SelectedCue as IDocumentCueVM)?.DocumentAction?.Presentation as CustomPresentation, EditMode.Presentation));

        #endregion

        public ICommand<TriggerLayer> SetMediaTargetLayerCommand => new RelayCommand<TriggerLayer>(OnSetMediaTargetLayerCommand);

        public System.Windows.Input.ICommand RelinkCommand { get; }

        public event Action<UndoStack> StackChanged;

        public event Action<NewPresentationEventArgs> NewPresentationCreated;

        /// <summary>
        /// Raised by the context-menu edit command with its source, the presentation (possibly
        /// null) and EditMode.Presentation.
        /// </summary>
        public event Action<ShowSource, CustomPresentation, EditMode> PresentationEdited;

        /// <summary>
        /// Creates the presentation the new-presentation dialog describes in the dialog's library, and adds it to
        /// the dialog's playlist when one is chosen. False (nothing created) keeps the dialog open.
        /// </summary>
        private async Task<bool> AddNewPresentationAsync()
        {
            // The pattern binds the chosen library and rejects null before anything is created.
            if (NewPresentationVM.SelectedLibrary is not { } library)
                return false;
            // The template decides the starting content; the name is always overwritten from the
            // dialog.
            var presentation = _presentationFactory.CreateCustom(NewPresentationVM.SelectedTemplate);
            presentation.Name = NewPresentationVM.Name;
            // A zero size keeps whatever size the template gave. For example, a dialog size of
            // (1920, 1080) calls ChangeSize, while (0, 0) leaves the size untouched.
            if (NewPresentationVM.Size != Vector2<double>.Zero)
                presentation.ChangeSize(NewPresentationVM.Size);
            // The library add must come first because the playlist item is built from the returned
            // cue's DocumentAction. A null cue ends here, with no playlist item and no event.
            var cue = await library.AddAsync(presentation, true);
            if (cue is null)
                return false;
            (NewPresentationVM.SelectedPlaylist as GeneralPlaylist)?.AddPresentationItem(cue.DocumentAction);
            // Raised only after a successful library add, carrying the new cue, whether or not a
            // playlist was chosen.
            NewPresentationCreated?.Invoke(new NewPresentationEventArgs(cue));
            return true;
        }
    }

}
