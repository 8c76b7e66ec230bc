/*
 * Declares the contract for a presentation view model that views bind to. It raises
 * property-change notifications and is disposable. It exposes the presentation's active and
 * selected slides, playlist items, layout and zoom settings, and library media cues. It offers
 * command properties for editing, triggering, navigation, drag-and-drop and linking, plus events
 * that report slide triggers, dialog requests and undo-stack changes. Delegate properties and a
 * few methods let the hosting view plug in its own behaviour and report back to the view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.Thumbnails;

using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Inheriting INotifyPropertyChanged lets bindings track the settable properties below, and
    /// inheriting IDisposable makes whoever creates an implementation responsible for disposing it.
    /// </summary>
    public interface IPresentationVM : INotifyPropertyChanged, IDisposable
    {
        TransitionParameters? SelectedTransition { get; set; }
        TransitionHandler TransitionHandler { get; }
        MediaLibrary.IMediaLibraryVM MediaLibraryVM { get; }
        IActionsMenuVM TimelineActionsMenuVM { get; }
        /// <summary>
        /// Two separate row capacities are kept, so the presentation layout and the reflow layout
        /// can be sized independently.
        /// </summary>
        int PresentationRowCapacity { get; set; }
        int ReflowRowCapacity { get; set; }
        double ReflowTextZoomLevel { get; set; }
        bool HideBackgroundImage { get; set; }
        /// <summary>
        /// The settings are nullable, so consumers must handle the case where none have been
        /// assigned.
        /// </summary>
        IPanelViewSettings? PresentationViewSettings { get; set; }
        bool ScrollToCue { get; }
        bool ScrollToSlide { get; }
        /// <summary>
        /// ActiveSlide is a single cue and is non-nullable, while ActiveSlides is a collection
        /// type; the two may be read separately.
        /// </summary>
        ArrangedCue ActiveSlide { get; }
        ActiveCueCollection ActiveSlides { get; }
        /// <summary>
        /// SelectedSlide is nullable and settable, while SelectedSlides is an observable collection
        /// that can only be read, so callers change its contents rather than replacing it.
        /// </summary>
        ArrangedCue? SelectedSlide { get; set; }
        ObservableCollection<ArrangedCue> SelectedSlides { get; }
        IEnumerable<ActionLabel> SlideLabels { get; }
        IEnumerable<GroupLabel> GroupLabels { get; }
        /// <summary>
        /// Items is typed as an enumerable that raises change notifications, so a view can follow
        /// additions and removals without a concrete list type.
        /// </summary>
        INotifyEnumerableChanged<ProPresenterCue> Items { get; }
        bool IsSecondaryTransitionVisible { get; }
        ProPresenterCue ActiveSlideParent { get; }
        ProPresenterCue? ActivePlaylistItem { get; set; }
        MediaCue LiveLibraryMedia { get; }
        MediaCue PendingLibraryMedia { get; }
        MediaCue ConnectingLibraryMedia { get; }
        IActionsMenuVM PlaylistCueActionsMenuVM { get; }
        FrameworkElement? PlaylistCueMenuAnchor { get; set; }
        /// <summary>
        /// The command's argument type is a nested PlaylistCueDrop type, so only drop payloads of
        /// that shape can be passed to it.
        /// </summary>
        ICommand<ProPresenter.UI.PresentationView.PlaylistCueDrop> DropOnPlaylistCueCommand { get; }
        bool IsContiguousViewFocused { get; }
        IPresentation? ActivePresentation { get; }
        TimerCollection Timers { get; }
        ICustomSlideMenuVM CustomSlideMenuVM { get; }
        bool ForceFlipView {get;set;}
        /// <summary>
        /// These delegates are settable, so the view model invokes whatever the host assigned; if
        /// nothing is assigned, the delegate property may be null.
        /// </summary>
        Action TogglePresentationView { get; set; }
        /// <summary>
        /// The function returns a nullable Thumbnail, so any caller has to cope with a cue that has
        /// no thumbnail.
        /// </summary>
        Func<ArrangedCue, Thumbnail?> FindThumbnailProvider { get; set; }
        ICommand CopyCommand { get; }
        ICommand CutCommand { get; }
        ICommand PasteCommand { get; }
        ICommand DuplicateCommand { get; }
        ICommand DeleteCommand { get; }
        ICommand DeriveAndAddSlideCommand { get; }
        ICommand<TemplateSlide> AddTemplateSlideCommand { get; }
        ICommand<TemplateSlide> SelectTemplateCommand { get; }
        /// <summary>
        /// The trigger commands take a specific cue, a number or a Key, so slides can be fired by
        /// click, by number entry or by hotkey.
        /// </summary>
        ICommand<ArrangedCue> TriggerSlideCommand { get; }
        ICommand TriggerNextSlideCommand { get; }
        ICommand TriggerPreviousSlideCommand { get; }
        ICommand<int> TriggerNumberCommand { get; }
        ICommand<Key> TriggerHotkeyCommand { get; }
        ICommand GoToPreviousPresentationCommand { get; }
        ICommand GoToNextPresentationCommand { get; }
        /// <summary>
        /// Both commands share one drag-drop parameter type that carries ArrangedCue items and an
        /// IPresentation.
        /// </summary>
        ICommand<IDragDropCommandParameters<ArrangedCue, IPresentation>> DroppedIntoCommand { get; }
        ICommand<IDragDropCommandParameters<ArrangedCue, IPresentation>> MoveToCommand { get; }
        ICommand GotFocusCommand { get; }
        /// <summary>
        /// Each tuple argument pairs the target IDocumentCue with its payload, so one parameter
        /// delivers both the destination and the dropped or chosen item.
        /// </summary>
        ICommand<(IDocumentCue cue, ProPresenter.UI.MediaLibrary.AddMediaCueParameters handledFile)> AddMediaActionCommand { get; }
        ICommand<(IDocumentCue cue, ActionPalette.MediaActionCommandParameters handledFile)> AddDroppedMediaActionCommand { get; }
        ICommand<(IDocumentCue cue, DropMediaFilesCommandParameters dropMediaFilesCommandParameters)> DropMediaFilesCommand { get; }
        ICommand<(IDocumentCue cue, ProPresenter.UI.MediaLibrary.AddMediaPlaylistParameters addMediaPlaylistParameters)> AddMediaPlaylistActionCommand { get; }
        ICommand<ProPresenterCue> ItemActivatedCommand { get; }
        ICommand<(IDocumentCue cue, ActionPalette.ActionCommandParameters handledFile)> AddDroppedActionCommand { get; }
        ICommand<HeaderAction> TriggerHeaderItemCommand { get; }
        ICommand<TemplateSlide> ApplyTemplateToSelectedSlides { get; }
        /// <summary>
        /// All link commands share LinkCommandParameters and differ only by the source of the
        /// content being linked.
        /// </summary>
        ICommand<PresentationView.LinkCommandParameters> LinkNewPresentationCommand { get; }
        ICommand<PresentationView.LinkCommandParameters> LinkImportCommand { get; }
        ICommand<PresentationView.LinkCommandParameters> LinkDocumentCommand { get; }
        ICommand<PresentationView.LinkCommandParameters> LinkMediaCommand { get; }
        ICommand<PresentationView.LinkCommandParameters> LinkDropFilesCommand { get; }
        ICommand<PresentationView.LinkCommandParameters> LinkSongSelectItemCommand { get; }
        ICommand<PresentationView.LinkCommandParameters> LinkMultiTracksItemCommand { get; }
        ICommand<ProPresenterCue> UnlinkItemCommand { get; }
        ICommand<ProPresenterCue> OpenSearchCommand { get; }
        ICommand<(IDocumentCue cue, ProContentDropParameter<ArrangedCue> handledFile)> DropProContentAssetCommand { get; }
        ICommand<Props.DropPropCommandParameter> DropPropCommand { get; }
        bool LibrariesContainPresentations { get; }
        bool ViewerHasContent { get; }
        event SlideTriggeredAction SlideTriggered;
        event SlideClearedAction SlideCleared;
        /// <summary>
        /// Handlers receive the anchor element, the action, its repository, the candidate
        /// repositories and an IDisposable in one call.
        /// </summary>
        event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>, IDisposable> ShowActionDialog;
        event Action<FrameworkElement> UpdateDialogPlacementTarget;
        /// <summary>
        /// StackChanged passes the UndoStack itself, so subscribers get the new stack without
        /// having to query for it.
        /// </summary>
        event Action<UndoStack> StackChanged;
        void SetMediaBinShowsProContent(bool value);
        void OnActionDialogClosed();
        /// <summary>
        /// LinkImportedFile takes the placeholder, the imported item, the import process and the
        /// link source.
        /// </summary>
        void LinkImportedFile(PlaceholderCue placeholderCue, ProPresenter.DO.Import.ImportedItem imported, ProPresenter.DO.Import.IImportProcess process, ProPresenter.DO.Analytics.PlaceholderLinkSource linkSource);
        /// <summary>
        /// The search service is nullable and settable, so it can be supplied after construction or
        /// left unset.
        /// </summary>
        ProPresenter.DO.QuickSearch.IMultiTracksSearchService? MultiTracksSearchService { get; set; }
    }
}
