/*
 * Holds the shared state and commands of a slide editor: the slide list, the multi-slide selection
 * with one active slide, the selected canvas elements, and inspector view models that the
 * constructor builds and the setters keep pointed at the active slide and edit mode. Commands add
 * shapes, linked elements, imported media and stickers to the active slide, and drive clipboard,
 * z-order, guides, zoom and slide navigation. Editor preferences are mirrored through linked
 * property notifications. Imports finish later, so their callbacks re-check the target slide, and
 * stickers also check a generation counter. Subclasses supply slide-level commands, background
 * colors and media actions for thumbnails.
 */
namespace ProPresenter.ViewModels.Editor
{
    using ProPresenter.DO.DependencyInjection;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.IO;
    using System.IO.Abstractions;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using Microsoft.Win32;
    using ProPresenter.Controller;
    using ProPresenter.Controller.Outputs;
    using ProPresenter.DO;
    using ProPresenter.DO.Actions;
    using ProPresenter.DO.Analytics;
    using ProPresenter.DO.Analytics.Events.Stickers;
    using ProPresenter.DO.Analytics.Events.TrackedEvents;
    using ProPresenter.DO.Arrangements;
    using ProPresenter.DO.Cues;
    using static ProPresenter.DO.DataVault;
    using ProPresenter.DO.Import;
    using ProPresenter.DO.Import.Requests;
    using ProPresenter.DO.Media;
    using ProPresenter.DO.OutputConfiguration;
    using ProPresenter.DO.Presentation;
    using ProPresenter.DO.ProContent;
    using ProPresenter.DO.Settings;
    using ProPresenter.DO.Slide;
    using ProPresenter.DO.Slide.Custom;
    using ProPresenter.DO.Slide.Custom.Elements;
    using ProPresenter.DO.Slide.Custom.Elements.Fills;
    using ProPresenter.DO.Slide.Custom.Elements.Shapes;
    using ProPresenter.DO.Slide.Custom.Elements.Strokes;
    using ProPresenter.DO.Slide.Links;
    using ProPresenter.DO.Slide.Links.Text.Slide;
    using ProPresenter.DO.Themes;
    using ProPresenter.DO.Timer;
    using ProPresenter.UI.Commands;
    using ProPresenter.UI.SlideEditor;
    using ProPresenter.UI.SlideEditor.Pens;
    using ProPresenter.UI.Thumbnails;
    using ProPresenter.UI.ViewModels;
    using ProPresenter.UI.ViewModels.Editor;
    using ProPresenter.UI.ViewModels.Stickers;
    using ProPresenter.UI.ViewModels.MediaLibrary;
    using Pro.Common.Background;
    using Pro.Common.Collections;
    using Pro.Common.Components;
    using Pro.Common.Components.Reversibility;
    using Pro.Common.FeatureFlag;
    using Pro.Common.FileSystem;
    using Pro.Common.Mathematics;
    using Pro.Common.Time;
    using Pro.Common.Time.Timer;
    using Pro.Common.Utility;
    using Pro.Common;
    using Pro.DO.Label;
    using Pro.DO.Storage;
    using Pro.DO.Transitions;
    using Pro.Editor;
    using Pro.Editor.Canvas;
    using Pro.Localization;
    using Pro.ssAPI;
    using Pro.Text;
    using Pro.UI.Components;
    using Pro.UI.DialogService;
    // ProPresenter.UI.ViewModels holds an older copy of these contracts; this editor implements the Editor ones
    using ISlideEditorVM = ProPresenter.UI.ViewModels.Editor.ISlideEditorVM;
    using IDocumentInspectorVM = ProPresenter.UI.ViewModels.Editor.IDocumentInspectorVM;
    using ISlideInspectorVM = ProPresenter.UI.ViewModels.Editor.ISlideInspectorVM;
    using ITemplateSlideInspectorVM = ProPresenter.UI.ViewModels.Editor.ITemplateSlideInspectorVM;
    using IPropsInspectorVM = ProPresenter.UI.ViewModels.Editor.IPropsInspectorVM;
    using IShapeInspectorVM = ProPresenter.UI.ViewModels.Editor.IShapeInspectorVM;
    using ITextInspectorVM = ProPresenter.UI.ViewModels.Editor.ITextInspectorVM;
    using ITextLinkVM = ProPresenter.UI.ViewModels.Editor.ITextLinkVM;
    // The main layout holds the editors under the older contracts: they are implemented as well, below.
    using Root = ProPresenter.UI.ViewModels;

    /// <summary>
    /// Abstract base for the concrete editors; it implements both the Editor contracts and the Root
    /// ones, the latter through explicit members that wrap the parameterized commands. Subclasses
    /// decide the command target, the background flags, the slide-level add, copy, paste and delete
    /// commands, and which media actions count for the background.
    /// </summary>
    public abstract class SlideEditorVM : LinkedNotifyPropertyChangedBase, ISlideEditorVM, Root.ISlideEditorVM
    {
        /// <summary>
        /// The inspector view models are created before any property wiring, because the EditMode
        /// and SelectedSlide setters write straight into them. The overlay thumbnail factory is
        /// optional and is only handed on to the slide inspector.
        /// </summary>
        protected SlideEditorVM(
            IEditorService editorService,
            IApp app,
            ITimerFactory timerFactory,
            IImport import,
            IProPresenterResourceService resourceService,
            IProcessHelper processHelper,
            IFileSystem fileSystem,
            IAdvanced advanced,
            IGeneral general,
            IImportProcessFactory importProcessFactory,
            IProPresenterDOFactoryProvider factoryProvider,
            Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions,
            IMessageDialogService messageDialogService,
            Pro.Common.FeatureFlag.IFlagService flagService,
            ICurrentTime currentTime,
            IStickersWindowService stickersWindowService,
            IStickerMediaImporter stickerImporter,
            IStickerAnalyticEventsPublisher stickerAnalytics,
            IMediaCueThumbnailOverlayVMFactory? overlayVMFactory = null)
        {
            _importProcessFactory = importProcessFactory;
            _resourceService = resourceService;
            _stickerImporter = stickerImporter;
            _stickerAnalytics = stickerAnalytics;
            // The tracker gets the analytics publisher here; it is later told which slide to watch
            // and which placed sticker rectangles to track.
            _stickerModifications = new StickerModificationTracker(stickerAnalytics);

            // When the active slide leaves Slides, the sticker generation moves on, so a sticker
            // whose download finishes afterwards is released instead of placed on a slide that is
            // no longer listed.
            Slides.CollectionChanged += (_, _) =>
            {
                if (SelectedSlide is not null && !Slides.Contains(SelectedSlide))
                    _stickerPlacementGeneration++;
            };

            FactoryProvider = factoryProvider;
            TransitionDescriptions = transitionDescriptions;
            MessageDialogService = messageDialogService;
            FlagService = flagService;

            CurrentTime = currentTime;
            this.StickersWindowService = stickersWindowService;
            // OrderedSelectedSlides is computed from this private list on each read, so every
            // change to the list must raise that property.
            _selectedSlides.CollectionChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(OrderedSelectedSlides));
            };

            this.EditorService = editorService;
            App = app;
            _advancedSettings = advanced;
            TimerFactory = timerFactory;

            MediaFactory = FactoryProvider.MediaFactory;

            // The paste strategy gets the current mode once here; afterwards the EditMode setter
            // keeps it in step.
            this.PasteStrategy.EditMode = EditMode;

            // The filter and media root are passed as lambdas, so each dialog opened through the
            // provider reads the mode and media setting of that moment: Mask mode offers images
            // only, other modes the visual filter, which depends on the stickers flag.
            var fillMediaProvider = new FillMediaProvider(new FillMediaValidator(), importProcessFactory, FactoryProvider.MediaFactory, () => EditMode == EditMode.Mask ? FileFilters.ImageOnlyFilter : FileFilters.VisualFilter(StickersEnabled), () => MediaRoot);
            SlideInspectorVM = new SlideInspectorVM(fillMediaProvider, overlayVMFactory, app, import, processHelper, fileSystem, advanced, importProcessFactory, factoryProvider, transitionDescriptions);

            StageLayoutInspectorVM = new StageLayoutInspectorVM();

            TemplateSlideInspectorVM = new TemplateSlideInspectorVM(fillMediaProvider, app, import, transitionDescriptions);

            PropsInspectorVM = new PropsInspectorVM(
                this.EditorService.OutputController,
                new ProPresenter.ViewModels.Props.PropPrompts(),
                resourceService.Transitions);

            DocumentInspectorVM = new DocumentInspectorVM(
                this.EditorService.OutputController,
                general,
                advanced,
                resourceService.Transitions);

            // Kept in a local of its concrete type so that its PropertyChanged can be forwarded to
            // RaiseLinkedValues further down.
            var shapeInspectorVM = new ShapeInspectorVM(
                this.EditorService.OutputRepository,
                app,
                SelectedCanvasElements,
                fillMediaProvider,
                factoryProvider);
            ShapeInspectorVM = shapeInspectorVM;

            // The shape, text, link and build inspectors receive the same SelectedCanvasElements
            // collection (the build inspector through its SlideElementBase view), so they follow
            // selection changes without being told.
            TextInspectorVM = new TextInspectorVM(SelectedCanvasElements, fillMediaProvider, null);

            // Maps the editor's command target to the matching text-inspector target; a target not
            // listed here leaves the inspector's own value in place.
            switch (CommandTargetType)
            {
                case CommandTargetType.SlideEditor:
                    TextInspectorVM.CommandTargetType = CommandTargetType.SlideTextInspector;
                    break;
                case CommandTargetType.MaskEditor:
                    TextInspectorVM.CommandTargetType = CommandTargetType.MaskTextInspector;
                    break;
                case CommandTargetType.PropEditor:
                    TextInspectorVM.CommandTargetType = CommandTargetType.PropTextInspector;
                    break;
                case CommandTargetType.TemplateEditor:
                    TextInspectorVM.CommandTargetType = CommandTargetType.TemplateTextInspector;
                    break;
                case CommandTargetType.TemplateMessage:
                    TextInspectorVM.CommandTargetType = CommandTargetType.TemplateMessageText;
                    break;
                case CommandTargetType.TemplateLayout:
                    TextInspectorVM.CommandTargetType = CommandTargetType.TemplateLayoutText;
                    break;
                case CommandTargetType.TemplateLayoutMessage:
                    TextInspectorVM.CommandTargetType = CommandTargetType.TemplateLayoutMessageText;
                    break;
            }

            TextLinkVM = new TextLinkVM(
                resourceService.Timers,
                SelectedCanvasElements,
                app,
                general);

            BuildInspectorVM = new BuildInspectorVM(
                SelectedSlideElements,
                this.EditorService.OutputController,
                null);

            // Each pair means: when the named preference changes, raise the named editor property.
            // This works because Settings.PropertyChanged is forwarded to RaiseLinkedValues below;
            // without that subscription none of these links would fire.
            LinkProperties(nameof(Settings.AlignmentGuidelineColor), nameof(AlignmentGuidesColor));
            LinkProperties(nameof(Settings.ScaleToFit), nameof(IsScaleToFitActive));
            LinkProperties(nameof(Settings.ShowCenterAlignmentGuidelines), nameof(ShowCenterGuides));
            LinkProperties(nameof(Settings.ShowEdgeAlignmentGuidelines), nameof(ShowEdgeGuides));
            LinkProperties(nameof(Settings.ShowRelativeSizingGuidelines), nameof(ShowRelativeSizing));
            LinkProperties(nameof(Settings.ShowRelativeSpacingGuidelines), nameof(ShowRelativeSpacing));
            LinkProperties(nameof(Settings.ShowRuler), nameof(IsRulerVisible));
            LinkProperties(nameof(Settings.ShowSlideGuidelines), nameof(ShowSlidesGuides));
            LinkProperties(nameof(Settings.ShowTemplateGuidelines), nameof(ShowTemplateGuides));
            LinkProperties(nameof(Settings.SlideGuidelineColor), nameof(SlidesGuidesColor));
            LinkProperties(nameof(Settings.TemplateGuidelineColor), nameof(TemplateGuidesColor));
            LinkProperties(nameof(Settings.ShowCanvasGrid), nameof(ShowCanvasGrid));
            LinkProperties(nameof(Settings.CanvasGridColor), nameof(CanvasGridColor));
            LinkProperties(nameof(Settings.CanvasGridSpacing), nameof(CanvasGridSpacing));
            LinkProperties(nameof(Settings.CanvasGridSubdivisions), nameof(CanvasGridSubdivisions));
            LinkProperties(nameof(Settings.SlideNoteBackground), nameof(SlideNoteBackground));
            LinkProperties(nameof(Settings.ShowSlideNotesRuler), nameof(ShowSlideNotesRuler));
            // A zoom stored in preferences is taken over only while scale to fit is off, so a
            // fitted view is not replaced by a fixed zoom written elsewhere.
            LinkAction(nameof(Settings.ZoomFactor), () =>
            {
                if (!IsScaleToFitActive)
                    ZoomFactor = Settings.ZoomFactor;
            });
            // GuidelinesEnabled is raised whenever any of the six flags it ORs together changes.
            LinkProperties(new[] { nameof(Settings.ShowSlideGuidelines), nameof(Settings.ShowTemplateGuidelines), nameof(Settings.ShowRelativeSpacingGuidelines), nameof(Settings.ShowRelativeSizingGuidelines), nameof(Settings.ShowCenterAlignmentGuidelines), nameof(Settings.ShowEdgeAlignmentGuidelines) }, nameof(GuidelinesEnabled));
            LinkProperties(nameof(Layout.SlideNotesVisible), nameof(SlideNotesVisible));
            // Any change of the notes visibility closes the notes inspector, which otherwise only
            // opens when the notes text box gets focus.
            LinkAction(nameof(Layout.SlideNotesVisible), () =>
            {
                IsNotesInspectorVisible = false;
            });
            // Text and edit-mode changes come from selected ClosedBezierPath elements, whose
            // PropertyChanged is wired in the selection handler below; they decide whether the
            // Text tab is offered.
            LinkProperties(new[] { nameof(ClosedBezierPath.Text), nameof(ClosedBezierPath.IsEditModeActive) }, new[] { nameof(SelectedInspectorTab), nameof(AvailableInspectorTabs) });

            // ShowCheckerboard is a per-mode dictionary, so its own CollectionChanged, not
            // PropertyChanged, signals a change; the background colors are raised too because
            // subclasses may base them on it.
            Settings.ShowCheckerboard.CollectionChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(ShowCheckerboard));
                OnPropertyChanged(nameof(PrimaryBackgroundColor));
                OnPropertyChanged(nameof(Background));
            };

            shapeInspectorVM.PropertyChanged += RaiseLinkedValues;
            Settings.PropertyChanged += RaiseLinkedValues;
            // Layout settings feed SlideNotesVisible; these three sources are the inputs for the
            // LinkProperties calls above.
            Layout.Settings.PropertyChanged += RaiseLinkedValues;

            // Handlers are moved from removed to added text-capable elements, so only selected
            // elements drive tab updates; the four properties raised here are all computed from
            // the selection.
            SelectedCanvasElements.CollectionChanged += (s, e) =>
            {
                e.OldItems?.OfType<ClosedBezierPath>().ForEach(p => p.PropertyChanged -= RaiseLinkedValues);

                e.NewItems?.OfType<ClosedBezierPath>().ForEach(p => p.PropertyChanged += RaiseLinkedValues);

                OnPropertyChanged(nameof(AvailableInspectorTabs));
                OnPropertyChanged(nameof(SelectedInspectorTab));
                OnPropertyChanged(nameof(IsHidden));
                OnPropertyChanged(nameof(IsLocked));
            };

            // SelectedSlides is a read-only view of _selectedSlides; changes go through
            // SelectSlides and DeselectSlides, and OnSelectedSlidesChanged keeps the active slide
            // among them.
            SelectedSlides = _selectedSlides.ConvertImmutable();
            SelectedSlides.CollectionChanged += OnSelectedSlidesChanged;

            // The pending flag comes from the active slide, whose PropertyChanged the
            // SelectedSlide setter wires to RaiseLinkedValues.
            LinkProperties(
                new[] { nameof(CustomSlide.IsBackgroundMediaPending), nameof(SelectedSlide) },
                nameof(IsBackgroundImagePending));

            // The list must exist before UpdateSortedZoomFactors runs, because that method reads
            // its contents to find a custom zoom; on this first call it is empty, so only the
            // presets and the stored zoom go in.
            SortedZoomFactors = new ObservableCollection<double>();
            UpdateSortedZoomFactors();
        }

        #region Commands
        #region New Elements
        /// <summary>
        /// Every command property creates a new RelayCommand on each read, so its CanExecute
        /// predicate looks at the editor state of that moment.
        /// </summary>
        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddShapeCommand =>
            new RelayCommand<AddElementCommandParameters>(AddElement);

        /// <summary>
        /// The stickers window gets PlaceStickerAtCenter as its callback, so stickers picked there
        /// are centered on the active slide.
        /// </summary>
        public ICommand ShowStickersWindowCommand => new RelayCommand(() =>
            StickersWindowService.ShowOrActivate(PlaceStickerAtCenter));

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddMediaCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddMediaCommand);

        /// <summary>
        /// Takes dropped files with the canvas point they were dropped at; each imported visual is
        /// centered on that point.
        /// </summary>
        public Pro.UI.Components.ICommand<(FileInfo[] fileInfos, Pro.Common.Mathematics.Vector2<double>)> ImportMediaCommand => new RelayCommand<(FileInfo[], Pro.Common.Mathematics.Vector2<double>)>(OnImportMediaCommand);

        public Pro.UI.Components.ICommand<(IStickerVM, Pro.Common.Mathematics.Vector2<double>)> ImportStickerCommand => new RelayCommand<(IStickerVM, Pro.Common.Mathematics.Vector2<double>)>(OnImportStickerCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> ActivatePenCommand => new RelayCommand<InsertEditorObjectSourceType>(OnActivatePenCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddLiveVideoElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddLiveVideoElementCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddHTMLElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddHTMLElementCommand);

        #endregion

        #region Stage Slides/Items/Counts

        /// <summary>
        /// Fires the active slide as a one-off cue; see GetArrangedCueFromSelectedSlide.
        /// </summary>
        public ICommand TriggerSelectedSlideCommand => new RelayCommand(TriggerSelectedSlideCommandExecuted, () => SelectedSlide is not null);

        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddCurrentStageSlideCommand => new RelayCommand<AddElementCommandParameters>(OnAddCurrentStageSlideCommand);

        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddNextStageSlideCommand => new RelayCommand<AddElementCommandParameters>(OnAddNextStageSlideCommand);

        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddTimerStageItemCommand => new RelayCommand<AddElementCommandParameters>(OnAddTimerStageItemCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddMessageCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddMessageCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddStageVideoCountDownElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddStageVideoCountDownElementCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddAudioCountDownElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddAudioCountDownElementCommand);

        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddPlaybackMarkerElementCommand => new RelayCommand<AddElementCommandParameters>(OnAddPlaybackMarkerElementCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddTimecodeElementCommand => new RelayCommand<InsertEditorObjectSourceType>(AddTimecodeElementCommandExecuted);
        #endregion

        #region Stage Other elements

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddSystemClockElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddSystemClockElementCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddChordChartElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddChordChartElementCommand);

        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddScreenPreviewElementCommand => new RelayCommand<AddElementCommandParameters>(OnAddScreenPreviewElementCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddPCOLiveElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddPCOLiveElementCommand);

        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddGroupElementCommand => new RelayCommand<AddElementCommandParameters>(OnAddGroupElementCommand);
        #endregion
        #region Slide Editor Only
        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddSlideLabelElementCommand => new RelayCommand<AddElementCommandParameters>(OnAddSlideLabelElementCommand);

        public Pro.UI.Components.ICommand<InsertEditorObjectSourceType> AddCaptureStatusElementCommand => new RelayCommand<InsertEditorObjectSourceType>(OnAddCaptureStatusElementCommand);

        public Pro.UI.Components.ICommand<AddElementCommandParameters> AddStaticSlideImageCommand => new RelayCommand<AddElementCommandParameters>(OnAddSlidePreviewImage);
        #endregion

        public ICommand HideElementsCommand => new RelayCommand(OnHideElementsCommand, () => SelectedSlideElements.Any());

        public ICommand LockElementsCommand => new RelayCommand(OnLockElementsCommand, () => SelectedSlideElements.Any());

        public ICommand CopyElementsCommand => new RelayCommand(OnCopyElementsCommand, () => SelectedSlideElements.Any());

        public ICommand DuplicateElementsCommand => new RelayCommand(OnDuplicateElementsCommand, () => SelectedSlideElements.Any());

        public ICommand CutElementsCommand => new RelayCommand(OnCutElementsCommand, () => SelectedSlideElements.Any());

        /// <summary>
        /// Availability comes from the paste strategy, which the EditMode setter keeps on the
        /// current mode.
        /// </summary>
        public ICommand PasteElementsCommand => new RelayCommand(OnPasteElementsCommand, PasteStrategy.CanPasteElements);
        
        /// <summary>
        /// Runs on the whole selection, locked elements included, but is offered only when at least
        /// one selected element is unlocked and no selected text-capable element is in edit mode.
        /// </summary>
        public ICommand DeleteElementsCommand => new RelayCommand(
            () => OnDeleteElementsCommand(SelectedSlideElements.ToArray()),
            () => SelectedSlideElements.Any(e => !e.IsLocked) &&
                  SelectedSlideElements.OfType<ClosedBezierPath>().None(e => e.IsEditModeActive));

        /// <summary>
        /// Same guard as the delete above, but only the unlocked elements are passed on.
        /// </summary>
        public ICommand DeleteUnlockedElementsCommand => new RelayCommand(
            () => OnDeleteElementsCommand(SelectedSlideElements.Where(e => !e.IsLocked).ToArray()),
            () => SelectedSlideElements.Any(e => !e.IsLocked) &&
                  SelectedSlideElements.OfType<ClosedBezierPath>().None(e => e.IsEditModeActive));
        public ICommand CopyStaticGuidesCommand => new RelayCommand(
            OnCopyStaticGuidesCommand,
            () => SelectedSlide?.StaticGuides.Any() ?? false);

        /// <summary>
        /// Offered only while the clipboard holds an array of StaticSL, the type the copy command
        /// above writes.
        /// </summary>
        public ICommand PasteStaticGuidesCommand => new RelayCommand(
            OnPasteStaticGuidesCommand,
            ClipboardManager.ContainsData<StaticSL[]>);

        public ICommand RemoveAllGuidesCommand => new RelayCommand(
            OnRemoveAllGuidelinesCommand,
            () => SelectedSlide?.StaticGuides.Any() ?? false);

        public Pro.UI.Components.ICommand<CustomSlide> SelectSlideCommand => new RelayCommand<CustomSlide>(OnSelectSlideCommand);

        public ICommand SelectAllSlidesCommand => new RelayCommand(OnSelectAllSlidesCommand);

        public virtual ICommand MovePreviousSlideCommand => new RelayCommand(OnMovePreviousSlideCommand, () => SelectedSlide is not null);

        public virtual ICommand MoveNextSlideCommand => new RelayCommand(OnMoveNextSlideCommand, () => SelectedSlide is not null);

        public Pro.UI.Components.ICommand<DragDropCommandParameters<CustomSlide, PresentationBase>> MoveSlidesCommand => new RelayCommand<DragDropCommandParameters<CustomSlide, PresentationBase>>(OnDropSlidesCommand);

        /// <summary>
        /// Null slides are refused; a slide that is already selected leaves the selection as it is.
        /// </summary>
        public Pro.UI.Components.ICommand<CustomSlide> UpdateSelectedSlidesCommand => new RelayCommand<CustomSlide>(OnUpdateSelectedSlidesCommand, s => s is not null);

        /// <summary>
        /// The argument is true to zoom in and false to zoom out.
        /// </summary>
        public Pro.UI.Components.ICommand<bool> ZoomCommand => new RelayCommand<bool>(OnSlideZoomCommand, z => SelectedSlide is not null);

        public ICommand ZoomToActualSizeCommand => new RelayCommand(OnZoomToActualSizeCommand, () => SelectedSlide is not null);

        /// <summary>
        /// Used by CreateNewSlideFromSelectedSlideCommandExecuted, which checks CanExecute first.
        /// </summary>
        public abstract Pro.UI.Components.ICommand<TemplateSlide> AddCommand { get; }

        /// <summary>
        /// Null unless a subclass offers template selection.
        /// </summary>
        public virtual Pro.UI.Components.ICommand<TemplateSlide> SelectTemplateCommand => null;

        public abstract ICommand DuplicateCommand { get; }

        public abstract ICommand CopyCommand { get; }

        public abstract ICommand CutCommand { get; }

        public abstract ICommand PasteSlidesCommand { get; }

        public abstract ICommand DeleteCommand { get; }

        /// <summary>
        /// Focus moves the notes inspector in and out: the notes text box opens it, the canvas
        /// closes it.
        /// </summary>
        public ICommand SlideNoteTextBoxGotFocusCommand => new RelayCommand(() => IsNotesInspectorVisible = true);

        public ICommand CanvasGotFocusCommand => new RelayCommand(() => IsNotesInspectorVisible = false);

        /// <summary>
        /// The index is one-based; OnSelectSlideByIndexCommand subtracts one before asking
        /// GetSlide.
        /// </summary>
        public Pro.UI.Components.ICommand<int> SelectSlideByIndexCommand => new RelayCommand<int>(OnSelectSlideByIndexCommand);

        /// <summary>
        /// Enabled only when Alt is the sole modifier held, since the test is equality with
        /// ModifierKeys.Alt.
        /// </summary>
        public ICommand ToggleGridCommand => new RelayCommand(() => ShowCanvasGrid = !ShowCanvasGrid, () => Keyboard.Modifiers == ModifierKeys.Alt);

        public Pro.UI.Components.ICommand<SlideElementBase> SelectElementCommand => new RelayCommand<SlideElementBase>(OnSelectElementCommand, e => e is not null);

        public ICommand ToggleAllGuidelinesCommand => new RelayCommand(OnToggleAllGuidelinesCommand);

        public Pro.UI.Components.ICommand<ClosedBezierPath> FitToTextCommand => new RelayCommand<ClosedBezierPath>(OnFitToTextCommand);

        /// <summary>
        /// Without an argument the first selected text-capable element is used, the same choice
        /// OnOverlayEditCommand makes; an element whose text link is enabled cannot be
        /// overlay-edited.
        /// </summary>
        public Pro.UI.Components.ICommand<ClosedBezierPath> OverlayEditCommand => new RelayCommand<ClosedBezierPath>(OnOverlayEditCommand, e =>
        {
            var element = e ?? SelectedCanvasElements.FirstOrDefaultOf<ClosedBezierPath>();

            return element is not null && !element.TextLink.IsEnabled;
        });

        /// <summary>
        /// The four z-order commands differ only in direction and are available whenever any
        /// element is selected.
        /// </summary>
        public ICommand BringForwardElementsCommand => new RelayCommand(
            () => ChangeElementZOrder(ZOrderDirection.Forward),
            () => SelectedSlideElements.Any());

        public ICommand BringToFrontElementsCommand => new RelayCommand(
            () => ChangeElementZOrder(ZOrderDirection.Front),
            () => SelectedSlideElements.Any());

        public ICommand SendBackwardElementsCommand => new RelayCommand(
            () => ChangeElementZOrder(ZOrderDirection.Backward),
            () => SelectedSlideElements.Any());

        public ICommand SendToBackElementsCommand => new RelayCommand(
            () => ChangeElementZOrder(ZOrderDirection.Back),
            () => SelectedSlideElements.Any());

        /// <summary>
        /// Enabled only with an active slide, although the handler can also build a blank slide.
        /// </summary>
        public ICommand CreateNewSlideFromSelectedSlideCommand => new RelayCommand(CreateNewSlideFromSelectedSlideCommandExecuted, () => SelectedSlide is not null);

        #endregion

        /// <summary>
        /// Raised after each zoom command so the view can scroll the canvas for the new zoom.
        /// </summary>
        public event Action? RequestCanvasScroll;

        #region Properties

        /// <summary>
        /// Read in the constructor to pick the text inspector's command target.
        /// </summary>
        public abstract CommandTargetType CommandTargetType { get; }

        public abstract string SelectedItemName { get; set; }

        protected IApp App { get; }

        protected ITimerFactory TimerFactory { get; }

        protected IProPresenterDOFactoryProvider FactoryProvider { get; }

        protected Pro.DO.Transitions.ITransitionDescriptionCollection TransitionDescriptions { get; }

        protected IMessageDialogService MessageDialogService { get; }

        protected ICurrentTime CurrentTime { get; }

        protected IStickersWindowService StickersWindowService { get; }

        protected IEditorService EditorService { get; }

        protected IMediaFactory MediaFactory { get; }

        protected IFlagService FlagService { get; }

        /// <summary>
        /// Read on every use, so a flag change takes effect at the next dialog or filter.
        /// </summary>
        private bool StickersEnabled => FlagService.IsFlagEnabled(Flag.StickersEnabled);

        public ObservableCollection<CustomSlide> Slides { get; } = new();

        /// <summary>
        /// Set only through the selection methods and OnSelectedSlidesChanged. The change callback
        /// moves the sticker generation first so pending placements drop out, swaps the
        /// RaiseLinkedValues subscription from old slide to new, points each inspector and the
        /// build list at the new slide, makes the sticker tracker watch it, and lastly calls the
        /// subclass hook.
        /// </summary>
        public CustomSlide? SelectedSlide
        {
            get => _selectedSlide;
            private set => SetValue(ref _selectedSlide, value, (o, n) =>
            {
                _stickerPlacementGeneration++;

                if (o is not null)
                    o.PropertyChanged -= RaiseLinkedValues;
                if (n is not null)
                    n.PropertyChanged += RaiseLinkedValues;

                ShapeInspectorVM.SelectedSlide = n;
                TextInspectorVM.SelectedSlide = n;
                SlideInspectorVM.SelectedSlide = n;
                BuildInspectorVM.SelectedSlide = n;
                TextLinkVM.SelectedSlide = n;
                BuildInspectorVM.Builds = n?.Builds;

                _stickerModifications.Watch(n);

                OnSelectedSlideChanged(o, n);
            });
        }

        public ImmutableObservableCollection<CustomSlide> SelectedSlides { get; }

        /// <summary>
        /// Sorts the selection by position in Slides; a selected slide not in Slides gets index -1
        /// and sorts first. Example: with Slides A, B, C and selection C then A, the result is A,
        /// C.
        /// </summary>
        public IEnumerable<CustomSlide> OrderedSelectedSlides => _selectedSlides.OrderBy(s => Slides.IndexOf(s));

        public ssAPIOutput OutputController => EditorService.OutputController;

        /// <summary>
        /// One shared preferences object; every editor instance reads and writes the same values.
        /// </summary>
        private static EditorPreferences Settings => EditorPreferences.Settings;

        /// <summary>
        /// The change callback passes the mode to each inspector that depends on it and to the
        /// paste strategy, then raises every property computed from the mode. Leaving Presentation
        /// turns live edit off, which in turn cancels any scheduled retrigger.
        /// </summary>
        public EditMode EditMode
        {
            get => _editMode;
            set => SetValue(ref _editMode, value, (o, n) =>
            {
                ShapeInspectorVM.EditMode = n;
                TextInspectorVM.EditMode = n;
                TextLinkVM.EditMode = n;
                PasteStrategy.EditMode = n;
                TemplateSlideInspectorVM.EditMode = n;
                BuildInspectorVM.EditMode = n;

                OnPropertyChanged(nameof(AvailableInspectorTabs));
                OnPropertyChanged(nameof(SelectedInspectorTab));
                OnPropertyChanged(nameof(IsTemplateEditMode));
                OnPropertyChanged(nameof(IsSlideEditMode));
                OnPropertyChanged(nameof(CanShowSlideNotes));
                OnPropertyChanged(nameof(CanShowLiveEdit));
                OnPropertyChanged(nameof(ShowFullAddMenu));
                OnPropertyChanged(nameof(ShowCheckerboard));

                if (n != EditMode.Presentation)
                    IsLiveEditEnabled = false;
            });
        }

        /// <summary>
        /// Built anew from SelectedCanvasElements on every read; the duplicate command clears and
        /// refills the selection through it.
        /// </summary>
        public ObservableCollection<SlideElementBase> SelectedSlideElements => SelectedCanvasElements.ConvertTwoWay<SlideElementBase, ICanvasElement>();

        public ObservableCollection<ICanvasElement> SelectedCanvasElements { get; } = new();

        /// <summary>
        /// These color and flag properties write straight to the shared preferences; their change
        /// notifications come from the LinkProperties calls in the constructor, not from the
        /// setters.
        /// </summary>
        public Color SlidesGuidesColor
        {
            get => Settings.SlideGuidelineColor;
            set => Settings.SlideGuidelineColor = value;
        }

        public Color TemplateGuidesColor
        {
            get => Settings.TemplateGuidelineColor;
            set => Settings.TemplateGuidelineColor = value;
        }

        public Color AlignmentGuidesColor
        {
            get => Settings.AlignmentGuidelineColor;
            set => Settings.AlignmentGuidelineColor = value;
        }

        /// <summary>
        /// Transparent unless a subclass supplies its own colors.
        /// </summary>
        protected virtual Color PrimaryBackgroundColor => Colors.Transparent;
        protected virtual Color SecondaryBackgroundColor => Colors.Transparent;
        protected virtual Color TertiaryBackgroundColor => Colors.Transparent;

        public Color CanvasGridColor
        {
            get => Settings.CanvasGridColor;
            set => Settings.CanvasGridColor = value;
        }

        public Color SlideNoteBackground
        {
            get => Settings.SlideNoteBackground;
            set => Settings.SlideNoteBackground = value;
        }

        public bool ShowSlideNotesRuler
        {
            get => Settings.ShowSlideNotesRuler;
            set => Settings.ShowSlideNotesRuler = value;
        }

        public bool ShowCanvasGrid
        {
            get => Settings.ShowCanvasGrid;
            set => Settings.ShowCanvasGrid = value;
        }

        /// <summary>
        /// Picks one of three colors with two flags: primary when UsePrimaryBackground is true,
        /// else secondary when UseSecondaryBackground is true, else tertiary. Example: false and
        /// true gives SecondaryBackgroundColor.
        /// </summary>
        public Color Background => UsePrimaryBackground ? PrimaryBackgroundColor : SecondaryBackground;

        public Color SecondaryBackground => UseSecondaryBackground ? SecondaryBackgroundColor : TertiaryBackgroundColor;

        /// <summary>
        /// The Mask editor gets the short add menu.
        /// </summary>
        public bool ShowFullAddMenu => EditMode != EditMode.Mask;

        /// <summary>
        /// True when at least one selected element is locked; the lock command uses this to decide
        /// which way to toggle. IsHidden below works the same way.
        /// </summary>
        public bool IsLocked => SelectedCanvasElements.Any(e => e.IsLocked);

        public bool IsHidden => SelectedCanvasElements.Any(e => e.IsHidden);

        public abstract bool UsePrimaryBackground { get; set; }

        public abstract bool UseSecondaryBackground { get; set; }

        public bool IsScaleToFitActive
        {
            get => Settings.ScaleToFit;
            set => Settings.ScaleToFit = value;
        }

        public bool ShowSlidesGuides
        {
            get => Settings.ShowSlideGuidelines;
            set => Settings.ShowSlideGuidelines = value;
        }

        public bool ShowTemplateGuides
        {
            get => Settings.ShowTemplateGuidelines;
            set => Settings.ShowTemplateGuidelines = value;
        }

        public bool ShowRelativeSpacing
        {
            get => Settings.ShowRelativeSpacingGuidelines;
            set => Settings.ShowRelativeSpacingGuidelines = value;
        }

        public bool ShowRelativeSizing
        {
            get => Settings.ShowRelativeSizingGuidelines;
            set => Settings.ShowRelativeSizingGuidelines = value;
        }

        public bool ShowCenterGuides
        {
            get => Settings.ShowCenterAlignmentGuidelines;
            set => Settings.ShowCenterAlignmentGuidelines = value;
        }

        public bool ShowEdgeGuides
        {
            get => Settings.ShowEdgeAlignmentGuidelines;
            set => Settings.ShowEdgeAlignmentGuidelines = value;
        }

        /// <summary>
        /// True when any one of the six guide kinds is on.
        /// </summary>
        public bool GuidelinesEnabled => ShowSlidesGuides || ShowTemplateGuides || ShowRelativeSpacing || ShowRelativeSizing || ShowCenterGuides || ShowEdgeGuides;

        public bool IsRulerVisible
        {
            get => Settings.ShowRuler;
            set => Settings.ShowRuler = value;
        }

        /// <summary>
        /// Each new zoom is written back to preferences, the zoom list is rebuilt so a custom value
        /// appears in it, and the custom input box closes.
        /// </summary>
        public double ZoomFactor
        {
            get => _zoomFactor;
            set => SetValue(ref _zoomFactor, value, (o, n) =>
            {
                Settings.ZoomFactor = n;
                UpdateSortedZoomFactors();
                IsCustomZoomInput = false;
            });
        }

        public double CanvasGridSpacing
        {
            get => Settings.CanvasGridSpacing;
            set => Settings.CanvasGridSpacing = value;
        }

        public int CanvasGridSubdivisions
        {
            get => Settings.CanvasGridSubdivisions;
            set => Settings.CanvasGridSubdivisions = value;
        }

        /// <summary>
        /// Stored per edit mode; a mode with no entry shows no checkerboard, and setting adds or
        /// replaces the entry for the current mode.
        /// </summary>
        public bool ShowCheckerboard
        {
            get => Settings.ShowCheckerboard.TryGetValue(EditMode, out var show) && show;
            set => Settings.ShowCheckerboard[EditMode] = value;
        }

        public bool SlideNotesVisible
        {
            get => Layout.Settings.SlideNotesVisible;
            set => Layout.Settings.SlideNotesVisible = value;
        }

        public bool IsNotesInspectorVisible
        {
            get => _isNotesInspectorVisible;
            // Changed only by the focus commands and the notes visibility link.
            private set => SetValue(ref _isNotesInspectorVisible, value);
        }

        public bool CanShowSlideNotes => EditMode == EditMode.Presentation;

        public bool CanShowLiveEdit => EditMode == EditMode.Presentation;

        /// <summary>
        /// Turning live edit off cancels any retrigger a subclass has scheduled.
        /// </summary>
        public bool IsLiveEditEnabled
        {
            get => _isLiveEditEnabled;
            set => SetValue(ref _isLiveEditEnabled, value, (_, enabled) =>
            {
                if (!enabled) CancelScheduledLiveEditRetrigger();
            });
        }

        /// <summary>
        /// The Text tab is offered whenever at least one selected element is a ClosedBezierPath.
        /// </summary>
        private bool IsTextTabVisible => SelectedCanvasElements.OfType<ClosedBezierPath>().Any();

        /// <summary>
        /// Mask and Prop count as template modes here; Presentation and Stage, below, are the slide
        /// modes.
        /// </summary>
        public bool IsTemplateEditMode => EditMode is EditMode.Template or EditMode.RALVAVIATemplate or EditMode.Mask or EditMode.Prop;

        public bool IsSlideEditMode => EditMode is EditMode.Presentation or EditMode.Stage;

        public bool IsCustomZoomInput
        {
            get => _isCustomZoomInput;
            set => SetValue(ref _isCustomZoomInput, value);
        }

        /// <summary>
        /// Builds a flag set: Shape when anything is selected, otherwise one mode-specific tab,
        /// then Text and Build by the rules below. Example: in Presentation mode with nothing
        /// selected the result includes Document and Timeline; in Prop mode with nothing selected
        /// it includes Prop.
        /// </summary>
        public InspectorTab AvailableInspectorTabs
        {
            get
            {
                var result = InspectorTab.None;

                if (SelectedCanvasElements.Any())
                {
                    result |= InspectorTab.Shape;
                }
                else
                {
                    switch (EditMode)
                    {
                        case EditMode.Stage:
                            result |= InspectorTab.Message;
                            break;
                        case EditMode.Prop:
                            result |= InspectorTab.Prop;
                            break;
                        case EditMode.Mask:
                            result |= InspectorTab.Layout;
                            break;
                        case EditMode.Template:
                        case EditMode.RALVAVIATemplate:
                            result |= InspectorTab.Element;
                            break;
                        case EditMode.Presentation:
                            result |= InspectorTab.Document | InspectorTab.Timeline;
                            break;
                    }
                }

                if (IsTextTabVisible)
                    result |= InspectorTab.Text;

                // In Presentation mode, Build appears only when every selected element is a BezierPath
                // (AllOf), while the template modes need just one.
                if (EditMode == EditMode.Presentation && SelectedCanvasElements.AllOf<BezierPath>() ||
                   (EditMode == EditMode.Template || EditMode == EditMode.RALVAVIATemplate || EditMode == EditMode.Prop) && SelectedCanvasElements.AnyOf<BezierPath>())
                    result |= InspectorTab.Build;

                return result;
            }
        }

        /// <summary>
        /// Timeline is remembered but not always offered; when it is missing, the stored choice is
        /// changed to Document for good, not only for this read.
        /// </summary>
        InspectorTab SelectedDocumentTab
        {
            get
            {
                var availableTabs = AvailableInspectorTabs;
                if (_selectedDocumentTab == InspectorTab.Timeline && !availableTabs.HasFlag(InspectorTab.Timeline))
                    _selectedDocumentTab = InspectorTab.Document;
                return _selectedDocumentTab;
            }
        }

        /// <summary>
        /// Switches the remembered element tab between Shape and Text when the stored one is not
        /// offered, and writes the switch back. A stored Build is left as it is.
        /// </summary>
        InspectorTab SelectedShapeTab
        {
            get
            {
                var availableTabs = AvailableInspectorTabs;
                if (_selectedShapeTab == InspectorTab.Shape && !availableTabs.HasFlag(InspectorTab.Shape))
                    _selectedShapeTab = InspectorTab.Text;
                else if (_selectedShapeTab == InspectorTab.Text && !availableTabs.HasFlag(InspectorTab.Text))
                    _selectedShapeTab = InspectorTab.Shape;
                return _selectedShapeTab;
            }
        }

        public InspectorTab SelectedInspectorTab
        {
            get
            {
                var hasSelectedElements = SelectedCanvasElements.Any();

                // Each mode falls back to its own tab when nothing is selected; with a selection
                // all modes use the shared element tab. Example: after the user picks Text,
                // deselecting everything in Stage mode shows Message, and selecting a text shape
                // again brings Text back.
                var selectedTab = EditMode switch
                {
                    EditMode.Stage => hasSelectedElements ? SelectedShapeTab : InspectorTab.Message,
                    EditMode.Prop => hasSelectedElements ? SelectedShapeTab : _selectedPropTab,
                    EditMode.Mask => hasSelectedElements ? SelectedShapeTab : InspectorTab.Layout,
                    EditMode.Template or EditMode.RALVAVIATemplate => hasSelectedElements ? SelectedShapeTab : _selectedTemplateTab,
                    _ => hasSelectedElements ? SelectedShapeTab : SelectedDocumentTab
                };

                // If the remembered tab is not offered for the current selection and mode, Shape
                // is used as the fallback.
                if (!AvailableInspectorTabs.HasFlag(selectedTab))
                    return InspectorTab.Shape;

                // The mode-specific choice passed the availability check above and is shown as is.
                return selectedTab;
            }
            set
            {
                // The setter only files the choice in the slot its tab belongs to; the getter
                // decides what is shown. Build is stored as both the element and the document
                // choice, so it stays picked whether or not elements are selected.
                switch (value)
                {
                    case InspectorTab.Timeline:
                    case InspectorTab.Message:
                    case InspectorTab.Layout:
                    case InspectorTab.Document:
                        _selectedDocumentTab = value;
                        break;
                    case InspectorTab.Element:
                        _selectedTemplateTab = value;
                        break;
                    case InspectorTab.Prop:
                        _selectedPropTab = value;
                        break;
                    case InspectorTab.Shape:
                    case InspectorTab.Text:
                        _selectedShapeTab = value;
                        break;
                    case InspectorTab.Build:
                        _selectedShapeTab = value;
                        _selectedDocumentTab = value;
                        break;
                }
                // Raised here because the backing fields are plain and have no notifying setter.
                OnPropertyChanged(nameof(SelectedInspectorTab));
            }
        }

        public IDocumentInspectorVM DocumentInspectorVM { get; }

        public IStageLayoutInspectorVM StageLayoutInspectorVM { get; }

        public ISlideInspectorVM SlideInspectorVM { get; }

        public ITemplateSlideInspectorVM TemplateSlideInspectorVM { get; }

        public IPropsInspectorVM PropsInspectorVM { get; }

        public IShapeInspectorVM ShapeInspectorVM { get; }

        public ITextInspectorVM TextInspectorVM { get; }

        public ITextLinkVM TextLinkVM { get; }

        public IBuildInspectorVM BuildInspectorVM { get; }

        #region Older editor contract
        // The older contract names the inspectors under its own copies, takes the add parameters
        // one by one instead of in AddElementCommandParameters, and most adds without their source.
        Root.IPropsInspectorVM Root.ISlideEditorVM.PropsInspectorVM => (Root.IPropsInspectorVM)PropsInspectorVM;
        Root.IShapeInspectorVM Root.ISlideEditorVM.ShapeInspectorVM => (Root.IShapeInspectorVM)ShapeInspectorVM;
        Root.ITextInspectorVM Root.ISlideEditorVM.TextInspectorVM => (Root.ITextInspectorVM)TextInspectorVM;
        /// <summary>
        /// These parameterless wrappers run the current command with source None, so
        /// PublishAnalytics reports nothing for adds made through them.
        /// </summary>
        ICommand Root.ISlideEditorVM.ActivatePenCommand => new RelayCommand(() => ActivatePenCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddMediaCommand => new RelayCommand(() => AddMediaCommand.Execute(InsertEditorObjectSourceType.None));
        Pro.UI.Components.ICommand<(FileInfo[] Files, Vector2<double> TargetPos)> Root.ISlideEditorVM.ImportMediaCommand => ImportMediaCommand;
        ICommand Root.ISlideEditorVM.AddLiveVideoElementCommand => new RelayCommand(() => AddLiveVideoElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddHTMLElementCommand => new RelayCommand(() => AddHTMLElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddMessageCommand => new RelayCommand(() => AddMessageCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddStageVideoCountDownElementCommand => new RelayCommand(() => AddStageVideoCountDownElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddAudioCountDownElementCommand => new RelayCommand(() => AddAudioCountDownElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddTimecodeElementCommand => new RelayCommand(() => AddTimecodeElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddSystemClockElementCommand => new RelayCommand(() => AddSystemClockElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddChordChartElementCommand => new RelayCommand(() => AddChordChartElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddPCOLiveElementCommand => new RelayCommand(() => AddPCOLiveElementCommand.Execute(InsertEditorObjectSourceType.None));
        ICommand Root.ISlideEditorVM.AddCaptureStatusElementCommand => new RelayCommand(() => AddCaptureStatusElementCommand.Execute(InsertEditorObjectSourceType.None));
        /// <summary>
        /// The shape wrapper sets only NewShape; if the InsertionSource left unset is None,
        /// AddElement records the add as EditorMainMenu.
        /// </summary>
        Pro.UI.Components.ICommand<ShapeType> Root.ISlideEditorVM.AddShapeCommand
            => new RelayCommand<ShapeType>(shape => AddShapeCommand.Execute(new AddElementCommandParameters { NewShape = shape }));
        Pro.UI.Components.ICommand<SlideMenuTextMode> Root.ISlideEditorVM.AddCurrentStageSlideCommand
            => new RelayCommand<SlideMenuTextMode>(mode => AddCurrentStageSlideCommand.Execute(new AddElementCommandParameters { SlideMenuTextMode = mode }));
        Pro.UI.Components.ICommand<SlideMenuTextMode> Root.ISlideEditorVM.AddNextStageSlideCommand
            => new RelayCommand<SlideMenuTextMode>(mode => AddNextStageSlideCommand.Execute(new AddElementCommandParameters { SlideMenuTextMode = mode }));
        Pro.UI.Components.ICommand<TimerData> Root.ISlideEditorVM.AddTimerStageItemCommand
            => new RelayCommand<TimerData>(timer => AddTimerStageItemCommand.Execute(new AddElementCommandParameters { TimerData = timer }));
        Pro.UI.Components.ICommand<PlaybackMarkerIdentifierType> Root.ISlideEditorVM.AddPlaybackMarkerElementCommand
            => new RelayCommand<PlaybackMarkerIdentifierType>(type => AddPlaybackMarkerElementCommand.Execute(new AddElementCommandParameters { PlaybackMarkerIdentifierType = type }));
        Pro.UI.Components.ICommand<ScreenArrangementBase> Root.ISlideEditorVM.AddScreenPreviewElementCommand
            => new RelayCommand<ScreenArrangementBase>(screen => AddScreenPreviewElementCommand.Execute(new AddElementCommandParameters { ScreenArrangementBase = screen }));
        Pro.UI.Components.ICommand<GroupSourceType> Root.ISlideEditorVM.AddGroupElementCommand
            => new RelayCommand<GroupSourceType>(source => AddGroupElementCommand.Execute(new AddElementCommandParameters { GroupSourceType = source }));
        Pro.UI.Components.ICommand<SlideTargetSourceMode> Root.ISlideEditorVM.AddSlideLabelElementCommand
            => new RelayCommand<SlideTargetSourceMode>(mode => AddSlideLabelElementCommand.Execute(new AddElementCommandParameters { SlideTargetSourceMode = mode }));
        Pro.UI.Components.ICommand<SlideTargetSourceMode> Root.ISlideEditorVM.AddStaticSlideImageCommand
            => new RelayCommand<SlideTargetSourceMode>(mode => AddStaticSlideImageCommand.Execute(new AddElementCommandParameters { SlideTargetSourceMode = mode }));
        #endregion

        /// <summary>
        /// Its Element is set by OnOverlayEditCommand.
        /// </summary>
        public OverlayEditorVM OverlayEditorVM { get; } = new();

        public bool ShowPenHelper => ActivePen is not null;

        /// <summary>
        /// Clearing the pen publishes a custom shape insertion: a throwaway CustomShape serves only
        /// to map to EditorCustomShape, with the source stored when the pen was activated, and a
        /// None source sends nothing. The DrawingStarted subscription follows the pen, so helper
        /// text only tracks the active one.
        /// </summary>
        public IPenTool? ActivePen
        {
            get => _activePen;
            set => SetValue(ref _activePen, value, (o, n) =>
            {
                if (n is null)
                    PublishAnalytics(new CustomShape(FactoryProvider.MediaFactory, FactoryProvider.TextDocumentFactory), _insertionSource);
                if (o is OpenBezierPathPen op)
                    op.DrawingStarted -= OnPenDraw;
                if (n is OpenBezierPathPen np)
                {
                    np.DrawingStarted += OnPenDraw;
                    PenHelperText = LocalizedStrings.Get("EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label");
                }
                OnPropertyChanged(nameof(ShowPenHelper));
            });
        }

        public string PenHelperText
        {
            get => _penHelperText;
            private set => SetValue(ref _penHelperText, value);
        }

        /// <summary>
        /// Fetched from the editor service on each read.
        /// </summary>
        protected IPasteStrategy PasteStrategy => EditorService.PasteStrategy;

        public ObservableCollection<double> SortedZoomFactors { get; }

        public ViewportRequestor ViewportRequestor { get; } = new();

        public static IEnumerable<TimerData> Timers => DataVault.TimerDocument.Timers;

        /// <summary>
        /// Null when media is not managed automatically, so imports get no target folder;
        /// subclasses may override.
        /// </summary>
        protected virtual string? MediaRoot =>
            _advancedSettings.ManageMediaAutomatically ? CommonPaths.MediaAssets : null;

        public BitmapSource? VideoInputThumbnailImage
        {
            get => _videoInputThumbnailImage;
            private set => SetValue(ref _videoInputThumbnailImage, value);
        }

        public BitmapSource? BackgroundImage
        {
            get => _backgroundImage;
            private set => SetValue(ref _backgroundImage, value);
        }

        /// <summary>
        /// False when there is no active slide.
        /// </summary>
        public bool IsBackgroundImagePending => SelectedSlide?.IsBackgroundMediaPending ?? false;

        /// <summary>
        /// Subclasses decide through GetIncludeBackground; the base answers true.
        /// </summary>
        public bool IncludeBackground => GetIncludeBackground();

        /// <summary>
        /// Get the scale behavior for the background image if there is any
        /// </summary>
        public ScaleBehavior BackgroundImageScale =>
            GetMediaActions()?.Select(x => x.Media).OfType<IDrawMedia>().FirstOrDefault()?.Drawing.ScaleBehavior ?? ScaleBehavior.ScaleToFit;

        /// <summary>
        /// Get the scale alignment for the background image if there is any
        /// </summary>
        public ScaleAlignment BackgroundImageAlignment =>
            GetMediaActions()?.Select(x => x.Media).OfType<IDrawMedia>().FirstOrDefault()?.Drawing.EffectiveScaleAlignment ?? ScaleAlignment.MiddleCenter;
        #endregion

        #region Commands

        #region Events

        public ICommand ActivateCustomZoomFactorInputCommand => new RelayCommand(() => IsCustomZoomInput = true);

        public ICommand<double> ChangeZoomFactorCommand => new RelayCommand<double>(OnChangeZoomFactorCommand);

        public ICommand ToggleScaleToFitCommand => new RelayCommand(() => IsScaleToFitActive = !IsScaleToFitActive);

        public ICommand<BezierPoint> RemovePointCommand => new RelayCommand<BezierPoint>(RemovePoint, RemovePointCanExecute);

        void RemovePoint(BezierPoint? point)
        {
            // A bit more special logic here: there might have been multiple elements selected,
            // so find which element contains the specific point given here by the linked context menu item.
            var shape = FindShapeByPoint(point);

            // Only CustomShape and OpenBezierPath points are removed here; any other path type, or
            // no match, leaves everything unchanged.
            switch (shape)
            {
                case CustomShape cs:
                    cs.RemovePoint(point!);
                    break;
                case OpenBezierPath obp:
                    obp.RemovePoint(point!);
                    break;
            }
        }

        bool RemovePointCanExecute(BezierPoint? point)
        {
            if (point is null)
                return false;

            var shape = FindShapeByPoint(point);

            // This duplicates constraints already defined in CustomShape
            // and OpenBezierPath, but I think this is how the UI should prevent people from doing it.
            if (shape is not null)
            {
                // A custom shape keeps at least three points and an open path at least two.
                // Example: a custom triangle with 3 points refuses removal, a quadrilateral with 4
                // allows it.
                var pointCount = shape.Points.Length;

                if (shape is CustomShape)
                    return pointCount > 3;
                else if (shape is OpenBezierPath)
                    return pointCount > 2;
            }

            return false;
        }

        /// <summary>
        /// Searches only the current selection and returns the first path holding this point, so a
        /// point found in two selected paths resolves to the earlier one.
        /// </summary>
        BezierPath? FindShapeByPoint(BezierPoint? point)
        {
            var selection = SelectedCanvasElements;
            return selection?.OfType<BezierPath>().FirstOrDefault(p => p.Points.Contains(point));
        }

        #endregion

        /// <summary>
        /// Element paste takes priority; slides are pasted only when no elements can be.
        /// </summary>
        public ICommand PasteCommand => new RelayCommand(PasteCommandExecuted, CanPaste);

        /// <summary>
        /// Null in this class; subclasses that support breaking text override them.
        /// </summary>
        public virtual ICommand BreakTextToNewSlideCommand { get; }

        public virtual ICommand BreakTextToNextSlideCommand { get; }
        #endregion

        #region Slide Management

        /// <summary>
        /// Called last in the SelectedSlide change callback, after every inspector already points
        /// at the new slide.
        /// </summary>
        protected virtual void OnSelectedSlideChanged(CustomSlide? oldValue, CustomSlide? newValue)
        {
        }

        protected virtual void CancelScheduledLiveEditRetrigger()
        {
        }

        /// <summary>
        /// A pending live-edit retrigger is cancelled before the new trigger so it cannot fire
        /// after it. Whether going to the next slide is suppressed comes from
        /// ShouldSuppressGotoNext, true by default.
        /// </summary>
        protected void TriggerSlide(ArrangedCue slide, bool liveEditRetrigger = false)
        {
            CancelScheduledLiveEditRetrigger();
            EditorService.TriggerSlide(slide, true, ShouldSuppressGotoNext(), liveEditRetrigger);
        }

        protected virtual bool ShouldSuppressGotoNext() => true;

        protected virtual void TriggerSelectedSlideCommandExecuted() => TriggerSlide(GetArrangedCueFromSelectedSlide());

        /// <summary>
        /// Wraps the active slide in a cue inside a throwaway group with an empty label and a
        /// freshly made presentation, so it can be fired on its own. Throws without an active
        /// slide; the trigger command's CanExecute keeps that from happening through the command.
        /// </summary>
        protected virtual ArrangedCue GetArrangedCueFromSelectedSlide()
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            var cue = CueHelper.ToCue(SelectedSlide, FactoryProvider, TransitionDescriptions);
            var group = new CueGroup(new CustomPresentation(App, TimerFactory, FactoryProvider, TransitionDescriptions, MessageDialogService, CurrentTime, null), new GroupLabel(string.Empty), FactoryProvider, TransitionDescriptions);

            return new ArrangedCue(cue, group);
        }

        #endregion

        #region Canvas Commands

        /// <summary>
        /// Scale to fit is turned off before the zoom is set, so UpdateSortedZoomFactors, run by
        /// the ZoomFactor setter, sees fit off and puts the chosen value in the list.
        /// </summary>
        private void OnChangeZoomFactorCommand(double value)
        {
            IsScaleToFitActive = false;
            ZoomFactor = value;
            RequestCanvasScroll?.Invoke();
        }

        /// <summary>
        /// The first draw of a new path moves the helper to step two; later draws show step three.
        /// </summary>
        private void OnPenDraw(BezierPath path, bool isNew)
        {
            PenHelperText = LocalizedStrings.Get(isNew
                ? "EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label"
                : "EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label");
        }
        /// <summary>
        /// Preset zoom levels; UpdateSortedZoomFactors adds at most one more value to these.
        /// </summary>
        private static readonly double[] _fixedZoomFactors = new[] { 0.25, .5, .75, 1, 1.25, 1.5, 2.0 };

        #endregion

        #region Element Management
        /// <summary>
        /// Gives a zero-size shape the default 180 square and moves it back by half that size, so
        /// its old position becomes its center. Example: position (960, 540) becomes (870, 450)
        /// with size 180 × 180. Shapes that already have a size are left alone.
        /// </summary>
        private static void PlaceElement(BezierPath newShape)
        {
            if (newShape.Size == Vector2<double>.Zero)
            {
                newShape.Size = new(DefaultNewShapeSize);
                newShape.Position = newShape.Position - newShape.Size / 2;
            }
        }

        /// <summary>
        /// Side of a new shape that has no size, also used as the height of the default linked
        /// shape and of media whose size is not yet known.
        /// </summary>
        private const double DefaultNewShapeSize = 180;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IProPresenterResourceService _resourceService;
        private readonly IStickerMediaImporter _stickerImporter;
        private readonly IStickerAnalyticEventsPublisher _stickerAnalytics;
        private readonly StickerModificationTracker _stickerModifications;
        private readonly IAdvanced _advancedSettings;
        /// <summary>
        /// Backing list for SelectedSlides; changed through the selection methods so the active
        /// slide follows it.
        /// </summary>
        private readonly ObservableCollection<CustomSlide> _selectedSlides = new();
        private CustomSlide? _selectedSlide;
        /// <summary>
        /// Moves on whenever the active slide changes or leaves Slides; a sticker placement started
        /// under an older value is dropped when its download finishes.
        /// </summary>
        private long _stickerPlacementGeneration;
        private EditMode _editMode;
        private IPenTool? _activePen;
        private InspectorTab _selectedDocumentTab = InspectorTab.Timeline;
        private InspectorTab _selectedPropTab = InspectorTab.Prop;
        private InspectorTab _selectedTemplateTab = InspectorTab.Element;
        private InspectorTab _selectedShapeTab = InspectorTab.Shape;
        /// <summary>
        /// Starts from the stored preference, so a new editor opens at the last zoom.
        /// </summary>
        private double _zoomFactor = Settings.ZoomFactor;
        /// <summary>
        /// Count of nested ignore requests; while above zero, selection changes do not move the
        /// active slide.
        /// </summary>
        private int _ignoreSelectionChanges;
        private string _penHelperText = string.Empty;
        private bool _isCustomZoomInput;
        private bool _isNotesInspectorVisible;
        private bool _isLiveEditEnabled;
        private BitmapSource? _backgroundImage;
        private BitmapSource? _videoInputThumbnailImage;
        /// <summary>
        /// Bumped by each background load so that only the newest load writes its thumbnails.
        /// </summary>
        private int _backgroundImageLoadGeneration;
        /// <summary>
        /// Source of the last media or pen command, kept because the element is created later:
        /// after the dialog and import, or when the pen is dropped.
        /// </summary>
        private InsertEditorObjectSourceType _insertionSource;
        /// <summary>
        /// Also sizes new live video elements to a quarter of the slide in each direction.
        /// </summary>
        const double STICKER_SIZE_FRACTION_OF_SLIDE = 0.25;

        /// <summary>
        /// Sizes a zero-size shape, blackens a solid fill in Mask mode, adds the shape to the
        /// active slide, records analytics, then makes it the only selected element; a text shape
        /// also switches the inspector to the Text tab. Throws without an active slide.
        /// </summary>
        protected void AddNewElement(BezierPath newShape, InsertEditorObjectSourceType insertionSource = InsertEditorObjectSourceType.None)
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            PlaceElement(newShape);

            // In Mask mode, a solid fill on a new closed shape is forced to black.
            if (newShape.PathType == BezierPathType.Closed && EditMode == EditMode.Mask)
            {
                if (newShape is ClosedBezierPath cbp && cbp.Fill.Type == ProPresenter.DO.Slide.Custom.Elements.Fills.FillType.Solid)
                    ((SolidColorFill)cbp.Fill).Color = Colors.Black;
            }

            SelectedSlide.AddElement(newShape, false, true, true);

            // Log analytics
            PublishAnalytics(newShape, insertionSource);

            // The selection is replaced, not extended, so the inspectors show the new element
            // alone.
            SelectedCanvasElements.Clear();
            SelectedCanvasElements.Add(newShape);

            if (newShape is TextShape)
            {
                SelectedInspectorTab = InspectorTab.Text;
                OnPropertyChanged(nameof(SelectedInspectorTab));
            }
        }

        /// <summary>
        /// Only NewShape is handled here; a null argument or one without a shape adds nothing. The
        /// active slide's size is passed to the shape factory.
        /// </summary>
        protected void AddElement(AddElementCommandParameters? parameter)
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");
            // The None source is mapped to EditorMainMenu so that PublishAnalytics, which
            // ignores None, still records menu insertions.
            if (parameter?.NewShape is ShapeType shapeType)
            {
                // A bit weird, but we need to know that we opened some menu to add an element so we can mark it as trackable event when we AddNewElement,
                // but the user will never want to do a "same source" action from the menu so we need to be able to know differently.
                var newInsertion = parameter.InsertionSource == InsertEditorObjectSourceType.None
                    ? InsertEditorObjectSourceType.EditorMainMenu
                    : parameter.InsertionSource;

                AddNewElement(ElementHelper.ConstructShape(shapeType, FactoryProvider, SelectedSlide.Size), newInsertion);
            }
        }

        /// <summary>
        /// The source is stored before the dialog opens so the later import can report it; a
        /// cancelled dialog adds nothing.
        /// </summary>
        private void OnAddMediaCommand(InsertEditorObjectSourceType insertionSource)
        {
            _insertionSource = insertionSource;

            var dialog = new OpenFileDialog
            {
                Filter = EditMode == EditMode.Mask
                    ? FileFilters.ImageOnlyFilter
                    : FileFilters.VisualFilter(StickersEnabled)
            };

            if (dialog.ShowDialog() == true)
                LoadMedia([dialog.FileName]);
        }

        /// <summary>
        /// Files dropped on the canvas go through the same import as the dialog, centered on the
        /// drop point.
        /// </summary>
        private void OnImportMediaCommand((FileInfo[] Files, Vector2<double> Position) param) =>
            LoadMedia(param.Files.Select(f => f.FullName), param.Position);

        private void OnImportStickerCommand((IStickerVM Sticker, Vector2<double> Position) param) =>
            PlaceSticker(param.Sticker, param.Position);

        private void PlaceStickerAtCenter(IStickerVM sticker) =>
            PlaceSticker(sticker, null);

        /// <summary>
        /// Does nothing without an active slide, without a downloadable asset, or when the importer
        /// returns nothing. The rest runs without being awaited and captures the slide, mode and
        /// generation of this moment, so a later selection change can be detected.
        /// </summary>
        private void PlaceSticker(IStickerVM sticker, Vector2<double>? center)
        {
            if (SelectedSlide is not { } slide)
                return;

            if (sticker.DownloadableAsset is not { } asset)
                return;

            var imported = _stickerImporter.Import(asset, sticker.Artwork);
            if (imported is null)
                return;

            _ = CompleteStickerPlacementAsync(sticker, slide, center, EditMode, _stickerPlacementGeneration, imported).ExecuteAsync();
        }

        /// <summary>
        /// Waits for the download; an unavailable result is reported and nothing is placed. If the
        /// active slide changed, or the slide left Slides, in the meantime, the import is released.
        /// Otherwise the sticker is sized, centered on the drop point or the slide center, tracked
        /// for later changes and reported with the mode captured at the start.
        /// </summary>
        private async Task CompleteStickerPlacementAsync(
            IStickerVM sticker,
            CustomSlide slide,
            Vector2<double>? center,
            EditMode editMode,
            long placementGeneration,
            ImportedSticker imported)
        {
            var resolved = await imported.DownloadResolved;
            if (!resolved.IsAvailable)
            {
                _stickerImporter.ReportFailure(resolved);
                return;
            }

            if (placementGeneration != _stickerPlacementGeneration || !ReferenceEquals(SelectedSlide, slide) || !Slides.Contains(slide))
            {
                await _stickerImporter.ReleaseAsync(imported);
                return;
            }

            // Example: size 480 × 270 with no drop point on a 1920 × 1080 slide gives position
            // (960, 540) − (240, 135) = (720, 405).
            var size = GetStickerSize(imported.NaturalSize, sticker.AspectRatio, slide.Size);
            var rect = PlaceMediaElement(
                slide,
                imported.Media,
                size,
                (center ?? slide.Size / 2) - size / 2);
            _stickerModifications.Track(rect);
            _stickerAnalytics.Applied(
                sticker.Id,
                sticker.DisplayName,
                sticker.Collection,
                sticker.DiscoveryMethod,
                slide.ID.ToString(),
                editMode);
        }

        /// <summary>
        /// Adds a media-filled rectangle to the given slide, which need not be the active one; only
        /// when it is does the rectangle become the selection. A null position puts it at the
        /// origin and is passed to AddElement as true in its third argument. With the default
        /// source None no analytics event results, as for stickers.
        /// </summary>
        private RectangleShape PlaceMediaElement(
            CustomSlide slide,
            VisualMedia media,
            Vector2<double> size,
            Vector2<double>? position,
            InsertEditorObjectSourceType insertionSource = InsertEditorObjectSourceType.None)
        {
            var shape = new RectangleShape(FactoryProvider)
            {
                Fill = new MediaFill(FactoryProvider.MediaFactory) { Media = media },
                Size = size,
                Position = position ?? Vector2<double>.Zero,
            };
            slide.AddElement(shape, false, position is null, true);
            PublishAnalytics(shape, insertionSource);
            if (SelectedSlide == slide)
            {
                SelectedCanvasElements.Clear();
                SelectedCanvasElements.Add(shape);
            }

            return shape;
        }

        /// <summary>
        /// Uses the image's own size when both sides are positive, scaled to fit the slide but
        /// never enlarged, since the factor is capped at 1. Otherwise a box of the given aspect
        /// ratio, or square when that is missing or not positive, is fitted into a quarter of the
        /// slide: on 1920 × 1080 that target is 480 × 270.
        /// </summary>
        private static Vector2<double> GetStickerSize(Vector2<int>? naturalSize, double? aspectRatio, Vector2<double> slideSize)
        {
            if (naturalSize is { X: > 0, Y: > 0 } nonZeroNaturalSize)
            {
                var natural = nonZeroNaturalSize.Cast<double>();
                return natural * Math.Min(1, natural.ScaleToFitScalar(slideSize));
            }

            var fallbackAspectRatio = aspectRatio is > 0 ? aspectRatio.Value : 1;
            return new Vector2<double>(fallbackAspectRatio, 1).ScaleToFitSize(slideSize * STICKER_SIZE_FRACTION_OF_SLIDE);
        }

        /// <summary>
        /// Stores the source for the analytics sent when ActivePen is cleared.
        /// </summary>
        private void OnActivatePenCommand(InsertEditorObjectSourceType insertionSource)
        {
            _insertionSource = insertionSource;
            ActivePen = new OpenBezierPathPen();
        }

        /// <summary>
        /// Without an active slide the files are ignored.
        /// </summary>
        protected void LoadMedia(IEnumerable<string> files, Vector2<double>? position = null, bool forceManageMedia = false)
        {
            if (SelectedSlide is not { } slide)
                return;

            LoadMediaInto(slide, files, position, forceManageMedia);
        }

        /// <summary>
        /// The drop position and insertion source are copied into locals now, because each file's
        /// callback runs after the import and _insertionSource may have changed by then. Each file
        /// gets its own request, aimed at MediaRoot and marked as a new occurrence.
        /// </summary>
        private void LoadMediaInto(CustomSlide slide, IEnumerable<string> files, Vector2<double>? position, bool forceManageMedia)
        {
            var dropPosition = position;
            var insertionSource = _insertionSource;
            _importProcessFactory.Create(files.Select(file => new FileImportRequest(file, imported =>
            {
                // Results that are not ImportedMedia are dropped.
                if (imported is not ImportedMedia importedMedia)
                    return;

                // When the import created no media object, an empty one is made for the file and
                // its source set, then it is placed like any other.
                var media = importedMedia.Created ?? MediaFactory.CreateEmptyFileMedia(importedMedia.File);
                if (importedMedia.Created is null)
                    media.UpdateSource(true, importedMedia.File);

                PlaceImportedVisual(slide, media, dropPosition, insertionSource);

                // Registered with the media service only after it has been placed on the slide.
                media.AddToMediaService(true);
            })
            {
                ImportIntent = MediaImportIntent.NewOccurrence,
                TargetFolder = MediaRoot,
                ForceManageMedia = forceManageMedia,
            })).StartImport();
        }

        /// <summary>
        /// Places one imported visual on the slide and sizes it from its metadata, which may arrive
        /// later. If the metadata size is already known the element starts at that size; otherwise
        /// it starts as a 180 square and is resized when metadata loads. Non-visual media is
        /// ignored.
        /// </summary>
        private void PlaceImportedVisual(
            CustomSlide slide,
            FileMediaBase media,
            Vector2<double>? dropPosition,
            InsertEditorObjectSourceType insertionSource)
        {
            if (media is not VisualMedia visual)
                return;

            RectangleShape? placed = null;
            var placedSize = Vector2<double>.Zero;
            var placedPosition = Vector2<double>.Zero;

            // Run once directly and then on successful metadata loads. It unsubscribes first,
            // creates the element at most once, and subscribes again while the size is still
            // unknown, so it keeps waiting until a positive size arrives.
            void ApplyMetadataIfAvailable(FileMediaBase source)
            {
                if (placed is null && !visual.IsValid)
                    return; // import failed before any element existed; nothing to reconcile

                source.MetadataLoadSuccessful -= ApplyMetadataIfAvailable;

                if (placed is null)
                {
                    var size = HasPositiveMetadataSize(visual)
                        ? MetadataSize(visual, slide)
                        : new Vector2<double>(DefaultNewShapeSize);

                    placed = PlaceMediaElement(
                        slide,
                        visual,
                        size,
                        dropPosition.HasValue ? dropPosition.Value - size / 2 : null,
                        insertionSource);

                    placedSize = placed.Size;
                    placedPosition = placed.Position;
                }

                if (!HasPositiveMetadataSize(visual))
                {
                    source.MetadataLoadSuccessful += ApplyMetadataIfAvailable;
                    return;
                }

                // Example: placed as a 180 square, then metadata reports 1280 × 720 on a 1920 ×
                // 1080 slide: the element becomes 1280 × 720 unless the user resized it meanwhile.
                ResizePlacedMedia(slide, placed, visual, placedSize, placedPosition, dropPosition);
            }

            // Subscribed before the validity check, so a load finishing right after it still
            // reaches the handler.
            media.MetadataLoadSuccessful += ApplyMetadataIfAvailable;

            if (visual.IsValid)
                ApplyMetadataIfAvailable(visual);
        }

        /// <summary>
        /// Caps the metadata size by the slide size with Min, so an image larger than the slide
        /// does not start larger than it.
        /// </summary>
        private static Vector2<double> MetadataSize(VisualMedia media, CustomSlide slide) =>
            media.Metadata.Size.Cast<double>().Min(slide.Size);

        /// <summary>
        /// Both sides must be positive; a zero or negative side counts as missing metadata.
        /// </summary>
        private static bool HasPositiveMetadataSize(VisualMedia media) =>
            media.Metadata.Size.X > 0 && media.Metadata.Size.Y > 0;

        /// <summary>
        /// Applies the late metadata size only if the element is still on the slide and its size is
        /// still the one set at placement. The resize is kept off the undo stack, so undo skips it.
        /// It is recentered on the drop point only if it was dropped and has not been moved.
        /// </summary>
        private static void ResizePlacedMedia(
            CustomSlide slide,
            RectangleShape element,
            VisualMedia media,
            Vector2<double> placedSize,
            Vector2<double> placedPosition,
            Vector2<double>? dropPosition)
        {
            if (!slide.Elements.Contains(element))
                return;

            var sizeChangedExternally = element.Size != placedSize;
            var positionChangedExternally = element.Position != placedPosition;

            if (!sizeChangedExternally)
            {
                using var _ = element.UndoStack?.StartIgnoreContext();
                element.Size = MetadataSize(media, slide);

                if (!positionChangedExternally && dropPosition is { } drop)
                    element.Position = drop - element.Size / 2;
            }
        }


        /// <summary>
        /// An HTML element named with the localized web label, covering 80% of the slide in each
        /// direction.
        /// </summary>
        private void OnAddHTMLElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            var element = new RectangleShape(FactoryProvider)
            {
                Fill = new HTMLFill(),
                Size = SelectedSlide.Size * 0.8,
                Name = LocalizedStrings.Get("MEDIA_FILL_TYPE_WEB"),
            };

            AddNewElement(element, insertionSource);
        }

        /// <summary>
        /// A live video input element sized to a quarter of the slide in each direction.
        /// </summary>
        private void OnAddLiveVideoElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            var element = new RectangleShape(FactoryProvider)
            {
                Fill = new LiveVideoFill(FactoryProvider.MediaFactory),
                Size = SelectedSlide.Size * STICKER_SIZE_FRACTION_OF_SLIDE,
            };

            AddNewElement(element, insertionSource);
        }

        /// <summary>
        /// Only the text-and-chords mode changes anything; other modes keep the default text
        /// settings.
        /// </summary>
        private void MaybeInitializeElementSettings(SlideMenuTextMode slideMode, ClosedBezierPath element)
        {
            //Timeline mode is super custom, we want to default to chords enabled (a feature that makes very little sense in slide editor mode), so assuming we hit this case initialize that info
            if (slideMode == SlideMenuTextMode.TextAndChords)
            {
                element.Text.Settings.ChordPro.Enabled = true;
                element.Text.Settings.ChordPro.Color = App.MultiTracksChordNotationTextColor;
                element.Text.Settings.ChordPro.Notation = ChordProNotationType.Numbers;
            }
        }

        /// <summary>
        /// Text-only links get a taller box (500 × 400) than the other modes (500 × 150). Nothing
        /// is added without a mode.
        /// </summary>
        private void OnAddCurrentStageSlideCommand(AddElementCommandParameters parameters)
        {
            if (parameters?.SlideMenuTextMode is SlideMenuTextMode mode)
            {

                var element = GenerateLinkedElement(mode == SlideMenuTextMode.TextOnly ? new(500, 400) : new(500, 150),
                    null,
                    new SlideTextLinkedObject(SlideTargetSourceMode.Current, mode.ToSlideTextSourceMode()));

                MaybeInitializeElementSettings(mode, element);

                AddNewElement(element, parameters.InsertionSource);
            }
        }

        /// <summary>
        /// Same as the current-slide command, but linked to the next slide.
        /// </summary>
        private void OnAddNextStageSlideCommand(AddElementCommandParameters parameters)
        {
            if (parameters?.SlideMenuTextMode is SlideMenuTextMode mode)
            {

                var element = GenerateLinkedElement(mode == SlideMenuTextMode.TextOnly ? new(500, 400) : new(500, 150),
                    null,
                    new SlideTextLinkedObject(SlideTargetSourceMode.Next, mode.ToSlideTextSourceMode()));

                MaybeInitializeElementSettings(mode, element);

                AddNewElement(element, parameters.InsertionSource);
            }
        }

        private void OnAddTimerStageItemCommand(AddElementCommandParameters parameters)
        {
            if (parameters?.TimerData is TimerData timerData)
            {
                // The timer collection is passed as a lambda, so it is read when the link needs it
                // rather than when the element is created.
                AddNewElement(GenerateLinkedElement(new(400, 150), null, new TimerLinkedObject(timerData, () => _resourceService.Timers)), parameters.InsertionSource);
            }
        }

        /// <summary>
        /// Stage messages are a text link in a 600 × 300 box.
        /// </summary>
        private void OnAddMessageCommand(InsertEditorObjectSourceType insertionSource)
        {
            AddNewElement(GenerateLinkedElement(new(600, 300), null, new StageMessageLinkedObject()), insertionSource);
        }

        private void OnAddStageVideoCountDownElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            AddNewElement(GenerateLinkedElement(new(400, 150), null, new VideoCountdownLinkedObject()), insertionSource);
        }

        private void OnAddAudioCountDownElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            AddNewElement(GenerateLinkedElement(new(400, 150), null, new AudioCountdownLinkedObject()), insertionSource);
        }

        private void OnAddPlaybackMarkerElementCommand(AddElementCommandParameters parameters)
        {
            if (parameters?.PlaybackMarkerIdentifierType is PlaybackMarkerIdentifierType markerType)
            {
                // The marker identifier starts with the ExternalPresentation destination, the
                // chosen marker type and an empty name.
                AddNewElement(GenerateLinkedElement(new(400, 150), null,
                    new PlaybackMarkerTextLinkedObject
                    {
                        MarkerIdentifier = new PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination.ExternalPresentation, markerType, String.Empty),
                    }), parameters.InsertionSource);
            }
        }

        private void OnAddSystemClockElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            AddNewElement(GenerateLinkedElement(new(400, 150), null, new ClockTextLinkedObject(new ClockData())), insertionSource);
        }

        private void OnAddChordChartElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            // Passed as a fill link with no text link, so GenerateLinkedElement leaves the fill
            // enabled; screen preview, the PCO element and the slide image below are built the
            // same way.
            AddNewElement(GenerateLinkedElement(new(300, 400), new ChordChartLinkedObject()), insertionSource);
        }

        private void OnAddScreenPreviewElementCommand(AddElementCommandParameters parameters)
        {
            if (parameters?.ScreenArrangementBase is ScreenArrangementBase screenArrangement)
                AddNewElement(GenerateLinkedElement(new(300), new OutputScreenLinkedObject(screenArrangement)), parameters.InsertionSource);
        }

        private void OnAddPCOLiveElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            AddNewElement(GenerateLinkedElement(new(600, 300), new PCOLiveLinkedObject()), insertionSource);
        }

        /// <summary>
        /// A 600 × 300 rounded rectangle with a white 3-point stroke and white 60-point text, whose
        /// fill and text both follow the group of the given source. Nothing is added without a
        /// source type.
        /// </summary>
        private void OnAddGroupElementCommand(AddElementCommandParameters parameters)
        {
            if (parameters?.GroupSourceType is GroupSourceType groupSourceType)
            {
                var fillObject = new GroupColorLinkedObject(groupSourceType);
                var textObject = new GroupNameLinkedObject(groupSourceType);

                var element = new RoundedRectangleShape(FactoryProvider)
                {
                    Size = new Vector2<double>(600, 300),
                    CornerRadius = 0.4,
                    Stroke = new Stroke { IsEnabled = true, StrokeColor = Colors.White, StrokeThickness = 3, Style = StrokeStyle.SolidLine },
                };

                element.Fill.IsEnabled = true;
                element.Text.IterateRuns(Pro.Text.Range.All, false, r =>
                {
                    r.Settings.Fill = new SolidTextFill(Colors.White);
                    r.Settings.CharacterSize = 60;
                });
                element.FillLink.LinkedObject = fillObject;
                element.TextLink.LinkedObject = textObject;

                AddNewElement(element, parameters.InsertionSource);
            }
        }

        /// <summary>
        /// Built like the group element, but fill and text follow the slide label of the given
        /// target slide.
        /// </summary>
        private void OnAddSlideLabelElementCommand(AddElementCommandParameters parameters)
        {
            if (parameters?.SlideTargetSourceMode is SlideTargetSourceMode targetSourceMode)
            {
                var fillObject = new SlideLabelColorLinkedObject(targetSourceMode);
                var textObject = new SlideLabelTextLinkedObject(targetSourceMode);

                var element = new RoundedRectangleShape(FactoryProvider)
                {
                    Size = new Vector2<double>(600, 300),
                    CornerRadius = 0.4,
                    Stroke = new Stroke { IsEnabled = true, StrokeColor = Colors.White, StrokeThickness = 3, Style = StrokeStyle.SolidLine },
                };

                element.Fill.IsEnabled = true;
                element.Text.IterateRuns(Pro.Text.Range.All, false, r =>
                {
                    r.Settings.Fill = new SolidTextFill(Colors.White);
                    r.Settings.CharacterSize = 60;
                });
                element.FillLink.LinkedObject = fillObject;
                element.TextLink.LinkedObject = textObject;

                AddNewElement(element, parameters.InsertionSource);
            }
        }

        /// <summary>
        /// Default rounded shape whose fill color and text follow the capture status.
        /// </summary>
        private void OnAddCaptureStatusElementCommand(InsertEditorObjectSourceType insertionSource)
        {
            var element = GetDefaultShape();
            element.FillLink.LinkedObject = new CaptureStatusColorLinkedObject();
            element.TextLink.LinkedObject = new CaptureTextLinkedObject();
            AddNewElement(element, insertionSource);
        }

        /// <summary>
        /// Default rounded shape whose fill color and text follow the timecode.
        /// </summary>
        private void AddTimecodeElementCommandExecuted(InsertEditorObjectSourceType insertionSource)
        {
            var element = GetDefaultShape();
            element.FillLink.LinkedObject = new TimecodeStatusColorLinkedObject();
            element.TextLink.LinkedObject = new TimecodeTextLinkedObject();
            AddNewElement(element, insertionSource);
        }

        /// <summary>
        /// A 500 × 180 rounded rectangle with a 3-point stroke in the theme's default element
        /// color, falling back to transparent when that brush is not a solid color, and 60-point
        /// text in a default solid fill.
        /// </summary>
        private ClosedBezierPath GetDefaultShape()
        {
            var element = new RoundedRectangleShape(FactoryProvider)
            {
                Size = new Vector2<double>(500, DefaultNewShapeSize),
                CornerRadius = 0.2,
                Stroke = new Stroke
                {
                    IsEnabled = true,
                    StrokeColor = (Pro.UI.Themes.Brushes.GetBrush(Pro.UI.Themes.Brushes.DefaultElementStroke) as SolidColorBrush)?.Color ?? Colors.Transparent,
                    StrokeThickness = 3,
                    Style = StrokeStyle.SolidLine,
                },
            };

            element.Fill.IsEnabled = true;
            element.Text.IterateRuns(Pro.Text.Range.All, false, r =>
            {
                r.Settings.Fill = new SolidTextFill();
                r.Settings.CharacterSize = 60;
            });
            return element;
        }

        /// <summary>
        /// Nothing is added without a target source mode; otherwise a fill-linked image of the
        /// chosen slide is added.
        /// </summary>
        private void OnAddSlidePreviewImage(AddElementCommandParameters parameters)
        {
            if (parameters?.SlideTargetSourceMode is not SlideTargetSourceMode slideTargetSourceMode)
                return;

            AddNewElement(GenerateLinkedElement(new(500, 150), new SlideImageLinkedObject(slideTargetSourceMode)), parameters.InsertionSource);
        }

        /// <summary>
        /// A plain rectangle with white text and the given links. The fill is enabled only when
        /// there is no text link, so fill-only elements show their linked fill while text-linked
        /// ones do not.
        /// </summary>
        private ClosedBezierPath GenerateLinkedElement(Vector2<double> size, ILinkedFillObject? linkedFillObject = null, ILinkedTextObject? linkedTextObject = null)
        {
            var element = new RectangleShape(FactoryProvider)
            {
                Size = size,
            };

            element.Fill.IsEnabled = linkedTextObject is null;
            element.Text.IterateRuns(Pro.Text.Range.All, false, r => r.Settings.Fill = new SolidTextFill(Colors.White));

            element.FillLink.LinkedObject = linkedFillObject;
            element.TextLink.LinkedObject = linkedTextObject;

            return element;
        }

        /// <summary>
        /// Toggles as a group: if any selected element is hidden, all become visible, otherwise all
        /// are hidden. Example: with one of three hidden, all three end visible.
        /// </summary>
        private void OnHideElementsCommand()
        {
            var hidden = IsHidden;

            SelectedCanvasElements.ForEach(e => e.IsHidden = !hidden);

            OnPropertyChanged(nameof(IsHidden));
        }

        /// <summary>
        /// Same group toggle for locking: any locked element means all end unlocked.
        /// </summary>
        private void OnLockElementsCommand()
        {
            var locked = IsLocked;

            SelectedCanvasElements.ForEach(e => e.IsLocked = !locked);

            OnPropertyChanged(nameof(IsLocked));
        }

        /// <summary>
        /// Clones go on the clipboard, so later edits to the originals do not change what is
        /// pasted.
        /// </summary>
        private void OnCopyElementsCommand()
        {
            ClipboardManager.SetData(SelectedSlideElements.CloneItems().ToArray());
        }

        /// <summary>
        /// The slide makes the copies, and the selection is then replaced by them.
        /// </summary>
        private void OnDuplicateElementsCommand()
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            var clones = SelectedSlide.DuplicateElements(SelectedSlideElements);

            SelectedSlideElements.Clear();
            SelectedSlideElements.AddRange(clones);
        }

        /// <summary>
        /// Copy runs first because delete drops the elements from the selection; locked elements
        /// are cut too.
        /// </summary>
        private void OnCutElementsCommand()
        {
            OnCopyElementsCommand();
            OnDeleteElementsCommand(SelectedSlideElements.ToArray());
        }

        /// <summary>
        /// Pastes the clipboard elements into every selected slide in list order without changing
        /// the element selection; slides are pasted only when no elements can be.
        /// </summary>
        void PasteCommandExecuted()
        {
            if (PasteElementsCommand.CanExecute(null))
            {
                foreach (var slide in OrderedSelectedSlides)
                    OnPasteElement(slide, false);
            }
            else if (PasteSlidesCommand.CanExecute(null))
            {
                PasteSlidesCommand.Execute(null);
            }
        }

        bool CanPaste() => PasteElementsCommand.CanExecute(null) || PasteSlidesCommand.CanExecute(null);

        private void OnPasteElementsCommand()
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            OnPasteElement(SelectedSlide, true);
        }

        /// <summary>
        /// A pasted media element that carries a source folder is re-imported into the target slide,
        /// which adds a fresh element, so the pasted copy is skipped when elements are added. All
        /// other additions happen inside one undo transaction.
        /// </summary>
        private void OnPasteElement(CustomSlide targetSlide, bool updateSelectedCanvasElements = true)
        {
            // Materialized once, since the items are walked in the loop and again when they are
            // added to the slide.
            var pastedItems = PasteStrategy.GetPastableItems().ToArray();
            if (updateSelectedCanvasElements)
                SelectedCanvasElements.Clear();

            var mediaLoadedForElements = new System.Collections.Generic.HashSet<SlideElementBase>();

            // The transaction lasts to the end of the method, so the final AddElements joins the
            // same undo step as everything in the loop.
            using var _ = targetSlide.UndoStack?.Transaction();
            foreach (var pasteResult in pastedItems)
            {
                if (pasteResult.Item1 is ClosedBezierPath cbp)
                {
                    // A media fill with a known source folder is imported again into the target
                    // slide as managed media; the import adds its own element, so the pasted copy
                    // is remembered here and left out below.
                    if (cbp.Fill is MediaFill { Media: not null } && pasteResult.Item2 is { } folder)
                    {
                        LoadMediaInto(targetSlide, folder.FullPath.ToEnumerable(), null, true);
                        mediaLoadedForElements.Add(pasteResult.Item1);
                        continue;
                    }

                    // Runs in pasted text are given the element as their owner.
                    if (cbp is TextShape ts)
                        ts.Text.IterateAllRuns((_, r) => r.Settings.Owner = TextOwner.Element);
                }

                PublishAnalytics(pasteResult.Item1, InsertEditorObjectSourceType.EditorCopyPaste);

                if (updateSelectedCanvasElements)
                    SelectedCanvasElements.Add(pasteResult.Item1);
            }

            // Only elements not replaced by a fresh import are added, all in one call.
            var elements = pastedItems.Select(x => x.Item1).Where(x => !mediaLoadedForElements.Contains(x)).ToArray();
            if (elements.Length > 0)
                targetSlide.AddElements(elements);
        }

        /// <summary>
        /// Removes the elements from the active slide and from the selection; subclasses may extend
        /// this.
        /// </summary>
        protected virtual void OnDeleteElementsCommand(IEnumerable<SlideElementBase> elements)
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            SelectedSlide.RemoveElements(elements);
            SelectedCanvasElements.RemoveRange(elements);
        }
        #endregion

        #region Guideline Commands

        private void OnCopyStaticGuidesCommand()
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            // Clones are stored so a later paste does not share guide objects with this slide.
            ClipboardManager.SetData(SelectedSlide.StaticGuides.Select(g => g.Clone()).ToArray());
        }

        private void OnPasteStaticGuidesCommand()
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            var sl = ClipboardManager.GetData<StaticSL[]>();

            // An empty clipboard read adds nothing.
            SelectedSlide.StaticGuides.AddStaticSLs(sl ?? Enumerable.Empty<StaticSL>());
        }

        private void OnRemoveAllGuidelinesCommand()
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            // A snapshot is taken because the removal changes the collection it comes from.
            SelectedSlide.StaticGuides.RemoveStaticSLs(SelectedSlide.StaticGuides.ToArray());
        }
        #endregion

        /// <summary>
        /// Unless selection is being ignored, keeps the active slide while it is still selected and
        /// otherwise moves it to the first selected slide, or null when none is. Example: with A
        /// active and A, B selected, deselecting A makes B active.
        /// </summary>
        private void OnSelectedSlidesChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (Volatile.Read(ref _ignoreSelectionChanges) == 0 && (SelectedSlide is null || !_selectedSlides.Contains(SelectedSlide)))
                SelectedSlide = _selectedSlides.FirstOrDefault();

            OnPropertyChanged(nameof(SelectedSlides));
        }

        protected virtual void OnSelectSlideCommand(CustomSlide? slide)
        {
            SelectSlides(Slides, slide);
        }

        /// <summary>
        /// With Ctrl or Shift held, the helper works out the new set from the current selection and
        /// the clicked slide; otherwise the clicked slide alone is selected. A null target ends as
        /// an empty selection because nulls are filtered out.
        /// </summary>
        protected void SelectSlides(IEnumerable<CustomSlide> sourceSlides, CustomSlide? targetSlide)
        {
            var modifiers = Keyboard.Modifiers;

            var slidesToSelect = modifiers.AnyFlags(ModifierKeys.Control | ModifierKeys.Shift)
                ? SelectionHelper<CustomSlide>.FindSelectedItems(sourceSlides, _selectedSlides, targetSlide, modifiers).ToArray()
                : new[] { targetSlide };

            if (slidesToSelect.Any())
                SelectSlides(slidesToSelect);
        }

        public void SelectSlide(CustomSlide? slide)
        {
            SelectSlides(new[] { slide });
        }

        /// <summary>
        /// Ignoring is switched on around the clear and refill, so the change handler does not move
        /// the active slide at each step; afterwards the first slide becomes active, but only if no
        /// caller is ignoring selection. Nulls in the input are dropped and a null input just
        /// clears the selection.
        /// </summary>
        public void SelectSlides(IEnumerable<CustomSlide?>? slides)
        {
            StartIgnoringSelection();
            try
            {
                _selectedSlides.Clear();
                if (slides is not null)
                    _selectedSlides.AddRange(slides.NotNull());
            }
            finally
            {
                StopIgnoringSelection();
            }

            if (Volatile.Read(ref _ignoreSelectionChanges) == 0)
                SelectedSlide = _selectedSlides.FirstOrDefault();
        }

        protected virtual void OnSelectAllSlidesCommand()
        {
            SelectSlides(Slides);
        }

        /// <summary>
        /// Not wrapped in ignoring, so each removal can move the active slide through
        /// OnSelectedSlidesChanged.
        /// </summary>
        protected void DeselectSlides(IEnumerable<CustomSlide?> slides)
        {
            _selectedSlides.RemoveRange(slides);
        }

        protected void StartIgnoringSelection()
        {
            // Atomic increase of _ignoreSelectionChanges
            Interlocked.Increment(ref _ignoreSelectionChanges);
        }

        /// <summary>
        /// Going below zero is undone before throwing, so an unmatched stop leaves the count at
        /// zero.
        /// </summary>
        protected void StopIgnoringSelection()
        {
            // Atomic decrease of _ignoreSelectionChanges
            if (Interlocked.Decrement(ref _ignoreSelectionChanges) < 0)
            {
                Interlocked.Increment(ref _ignoreSelectionChanges);
                throw new InvalidOperationException("Selection ignore count cannot be negative.");
            }
        }

        /// <summary>
        /// The finally block restores the count even if the action throws.
        /// </summary>
        protected void IgnoreSelectionForBlock(Action action)
        {
            StartIgnoringSelection();
            try
            {
                action();
            }
            finally
            {
                StopIgnoringSelection();
            }
        }

        // Depending on who is calling this, changes in selection may need to be un-ignored. Use with caution.
        protected void AllowSelectionForBlock(Action action)
        {
            // The caller must already hold an ignore count; with none, StopIgnoringSelection
            // throws before the action runs. The count is taken again afterwards even if the
            // action throws.
            StopIgnoringSelection();
            try
            {
                action();
            }
            finally
            {
                StartIgnoringSelection();
            }
        }

        /// <summary>
        /// Stays on the first slide when already there; with no active slide, index 0 is used.
        /// </summary>
        void OnMovePreviousSlideCommand()
        {
            var index = SelectedSlide is null 
                ? 0 
                : Slides.IndexOf(SelectedSlide);

            SelectSlide(index == 0
                ? Slides[0]
                : Slides[index - 1]);
        }
        /// <summary>
        /// Stays on the last slide when already there; with no active slide, index 0 is used, so
        /// the second slide is chosen.
        /// </summary>
        void OnMoveNextSlideCommand()
        {
            var index = SelectedSlide is null 
                ? 0 
                : Slides.IndexOf(SelectedSlide);

            SelectSlide(index == Slides.Count - 1
                ? Slides[^1]
                : Slides[index + 1]);
        }

        /// <summary>
        /// Returns the neighbor in the given direction, or null past either end because
        /// ElementAtOrDefault gives default for an out-of-range index. Example: going back from the
        /// first slide asks for index -1 and gets null.
        /// </summary>
        protected static CustomSlide? GetSlideAtOffset(IEnumerable<CustomSlide> targetSlides, CustomSlide targetSlide, bool isForward) =>
            targetSlides.ElementAtOrDefault(targetSlides.IndexOf(targetSlide) + (isForward ? 1 : -1));

        protected abstract void OnDropSlidesCommand(DragDropCommandParameters<CustomSlide, PresentationBase> e);

        private void OnUpdateSelectedSlidesCommand(CustomSlide? slide)
        {
            if (!_selectedSlides.Contains(slide))
                SelectSlide(slide);
        }

        /// <summary>
        /// The inserted slide becomes the only selected and active slide.
        /// </summary>
        protected void InsertSlide(CustomSlide slide, int index)
        {
            Slides.Insert(index, slide);
            SelectSlide(slide);
        }

        /// <summary>
        /// Rebuilds the list as the presets plus one extra value at most. A listed value that is
        /// not a preset is a custom zoom; with scale to fit off it is kept only while the current
        /// zoom is a preset, else the current zoom takes its place. With scale to fit on, the
        /// custom value stays. Example: presets plus 0.6, then choosing 1.5 keeps 0.6; choosing 0.8
        /// instead gives presets plus 0.8.
        /// </summary>
        private void UpdateSortedZoomFactors()
        {
            var outOfBounds = SortedZoomFactors.Except(_fixedZoomFactors).Any();
            var oob = SortedZoomFactors.Except(_fixedZoomFactors).FirstOrDefault();

            SortedZoomFactors.Clear();
            var newZoomFactors = new List<double>(_fixedZoomFactors);

            if (!IsScaleToFitActive)
            {
                if (outOfBounds && _fixedZoomFactors.Contains(Settings.ZoomFactor))
                    newZoomFactors.Add(oob);
                else
                    newZoomFactors.Add(Settings.ZoomFactor);
            }
            else if (outOfBounds)
            {
                newZoomFactors.Add(oob);
            }

            // Distinct removes a preset added a second time, and the result is sorted ascending.
            SortedZoomFactors.AddRange(newZoomFactors.Distinct().OrderBy(z => z));
        }

        /// <summary>
        /// Steps by 0.1 with a floor: below 0.2, zooming out goes straight to 0.1. Example: 0.5 out
        /// gives about 0.4, 0.15 out gives 0.1, and 1.0 in gives about 1.1.
        /// </summary>
        private void OnSlideZoomCommand(bool isZoomIn)
        {
            IsScaleToFitActive = false;

            var zoom = ZoomFactor;
            if (isZoomIn) //If zooming in, add 0.1 to the zoom factor.
                zoom += .1;
            else if (ZoomFactor >= 0.2) //If the zoom is higher than 20% then subtract .1 to the zoom factor.
                zoom -= .1;
            else if (ZoomFactor < 0.2) //If the zoom is below 20% set it to 10%
                zoom = .1;

            ZoomFactor = zoom;
            RequestCanvasScroll?.Invoke();
        }

        /// <summary>
        /// Actual size means a zoom of 1 with scale to fit off.
        /// </summary>
        private void OnZoomToActualSizeCommand()
        {
            IsScaleToFitActive = false;
            ZoomFactor = 1;
            RequestCanvasScroll?.Invoke();
        }

        /// <summary>
        /// Converts the one-based index and selects the slide only when the subclass finds one.
        /// </summary>
        private void OnSelectSlideByIndexCommand(int slideIndex)
        {
            var slide = GetSlide(slideIndex - 1);

            if (slide is not null)
                SelectSlide(slide);
        }

        /// <summary>
        /// Null here, so index selection does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual CustomSlide? GetSlide(int slideIndex) => null;

        /// <summary>
        /// Replaces the selection with the single element.
        /// </summary>
        private void OnSelectElementCommand(SlideElementBase? element)
        {
            SelectedCanvasElements.Clear();
            SelectedCanvasElements.Add(element);
        }

        /// <summary>
        /// Turns all six on unless all six are already on, in which case all go off. Example: with
        /// five of six on, all six end on.
        /// </summary>
        private void OnToggleAllGuidelinesCommand()
        {
            var visible = ShowSlidesGuides && ShowTemplateGuides && ShowRelativeSpacing && ShowRelativeSizing && ShowCenterGuides && ShowEdgeGuides;

            ShowSlidesGuides = !visible;
            ShowTemplateGuides = !visible;
            ShowRelativeSpacing = !visible;
            ShowRelativeSizing = !visible;
            ShowCenterGuides = !visible;
            ShowEdgeGuides = !visible;
        }

        private static void OnFitToTextCommand(ClosedBezierPath element)
        {
            element.FitToText();
        }

        /// <summary>
        /// Without an element the call came from the plus menu and the first selected text-capable
        /// element is edited; with one, it is reported as a double click.
        /// </summary>
        private void OnOverlayEditCommand(ClosedBezierPath? element)
        {
            OverlayShownEvent.Publish(element is null ? OverlayShowSource.PlusButtonMenu : OverlayShowSource.DoubleClick);
            OverlayEditorVM.Element = element ?? SelectedCanvasElements.FirstOrDefaultOf<ClosedBezierPath>();
        }

        private void ChangeElementZOrder(ZOrderDirection direction)
        {
            if (SelectedSlide is null)
                throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");

            // Reorders only the selected elements within the active slide's elements, in the given
            // direction.
            ElementOrdonnance.ChangeElementZOrder(SelectedSlide.Elements, SelectedSlideElements, direction);
        }

        /// <summary>
        /// Media actions of the current slide; none in this class, so background thumbnails stay
        /// empty unless a subclass overrides.
        /// </summary>
        protected virtual IEnumerable<MediaAction>? GetMediaActions() => null;

        /// <summary>
        /// Takes a new generation, starts both thumbnail loads together and writes their results
        /// only if no newer load began meanwhile. HLS stream media clears both images at once, so
        /// an old picture is not shown while the stream thumbnail loads.
        /// </summary>
        protected async Task LoadBackgroundImageAsync()
        {
            var generation = Interlocked.Increment(ref _backgroundImageLoadGeneration);
            var mediaActions = (GetMediaActions()?.OfType<MediaAction>() ?? Enumerable.Empty<MediaAction>()).ToArray();

            if (mediaActions.Select(a => a.Media).OfType<HlsStreamMedia>().Any())
            {
                VideoInputThumbnailImage = null;
                BackgroundImage = null;
            }

            var loadTasks = new[]
            {
                LoadVideoInputThumbnailAsync(mediaActions),
                LoadFullSizeVisualMediaThumbnailAsync(mediaActions),
            };

            var thumbnails = await Task.WhenAll(loadTasks);

            if (generation != Volatile.Read(ref _backgroundImageLoadGeneration))
                return;

            VideoInputThumbnailImage = thumbnails[0];
            BackgroundImage = thumbnails[1];
        }

        /// <summary>
        /// Uses the first visual or HLS media. A visual gets a full-size thumbnail at the slide
        /// size, falling back to its preview image; an HLS stream gets its thumbnail after
        /// EnsureThumbnail completes. Null without an active slide or such media.
        /// </summary>
        private async Task<BitmapSource?> LoadFullSizeVisualMediaThumbnailAsync(IEnumerable<MediaAction> mediaActions)
        {
            if (SelectedSlide is null)
                return null;

            var firstMedia = mediaActions?.Select(a => a.Media).FirstOrDefault(m => m is VisualMedia or HlsStreamMedia);

            switch (firstMedia)
            {
                case VisualMedia visualMedia:
                    return await EditorService.GetVisualMediaFullSizeThumbnailAsync(visualMedia, SelectedSlide.Size) ?? visualMedia.PreviewImage;
                case HlsStreamMedia hlsMedia:
                    await hlsMedia.EnsureThumbnail();
                    return hlsMedia.Thumbnail;
            }

            return null;
        }

        /// <summary>
        /// Preview of the first live video media at the slide size, or null without an active slide
        /// or such media.
        /// </summary>
        private async Task<BitmapSource?> LoadVideoInputThumbnailAsync(IEnumerable<MediaAction> mediaActions)
        {
            var firstVideoInputMedia = mediaActions?.Select(a => a.Media).OfType<LiveVideoMedia>().FirstOrDefault();

            if (SelectedSlide is null || firstVideoInputMedia is null)
                return null;

            return await EditorService.GetLiveVideoMediaPreviewAsync(firstVideoInputMedia, SelectedSlide.Size);
        }

        protected virtual bool GetIncludeBackground() => true;

        /// <summary>
        /// Copies the active slide into a new template slide, or makes a blank one, and adds it
        /// through the subclass's AddCommand only if that command accepts it.
        /// </summary>
        private void CreateNewSlideFromSelectedSlideCommandExecuted()
        {
            TemplateSlide slide = SelectedSlide is null ?
                new TemplateSlide(FactoryProvider, TransitionDescriptions, FlagService) :
                new TemplateSlide(FactoryProvider, SelectedSlide, FlagService);
            if (AddCommand.CanExecute(slide))
                AddCommand.Execute(slide);
        }

        /// <summary>
        /// Insertions from the None source are never reported, and types that map to null are
        /// skipped as well.
        /// </summary>
        static void PublishAnalytics(SlideElementBase elementType, InsertEditorObjectSourceType fromInsertionSource)
        {
            if (fromInsertionSource == InsertEditorObjectSourceType.None)
                return;

            var published = GetInsertedTypeForAnalytics(elementType);
            // The analytics event holds its own copies of the two enums, with the same members in the same order.
            if (published is InsertedTypes p)
                EditorObjectAddedEvent.Publish((ProPresenter.DO.Analytics.Events.TrackedEvents.EditorToolbar.InsertEditorObjectSourceType)fromInsertionSource,
                    (ProPresenter.DO.Analytics.Events.TrackedEvents.EditorToolbar.InsertedTypes)p);
        }

        /// <summary>
        /// Arms are tried in order and the first match wins, so fill types are checked before links
        /// and fill links before text links. Example: a RectangleShape with an HTMLFill maps to
        /// EditorWeb whatever links it has; one with an enabled fill link of another type whose
        /// display text is blank maps to null and is not reported.
        /// </summary>
        static InsertedTypes? GetInsertedTypeForAnalytics(SlideElementBase elementType)
        {
            return elementType switch
            {
                TextShape => InsertedTypes.EditorText,
                RhombusShape or DoubleArrowShape or EllipseShape or IsoscelesTriangleShape or PolygonShape or RightArrowShape or RightTriangleShape or StarShape => InsertedTypes.EditorShape,
                CustomShape => InsertedTypes.EditorCustomShape,
                RectangleShape rs when rs.Fill is HTMLFill => InsertedTypes.EditorWeb,
                RectangleShape rs when rs.Fill is LiveVideoFill => InsertedTypes.EditorVideoInput,
                RectangleShape rs when rs.Fill is MediaFill => InsertedTypes.EditorMedia,
                RectangleShape { FillLink.IsEnabled: true } rs when rs.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.ForegroundColor => InsertedTypes.EditorShape,
                RectangleShape { FillLink.IsEnabled: true } rs when rs.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.BackgroundColor => InsertedTypes.EditorShape,
                RectangleShape { FillLink.IsEnabled: true } rs when rs.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.CaptureStatusColor => InsertedTypes.EditorCaptureStatus,
                RectangleShape { FillLink.IsEnabled: true } rs when string.IsNullOrWhiteSpace(rs.FillLink.DisplayText) => null,
                RectangleShape { FillLink.IsEnabled: true } rs when rs.FillLink.LinkedObject?.TargetSourceMode == SlideTargetSourceMode.Next => InsertedTypes.EditorNextSlide,
                RectangleShape { FillLink.IsEnabled: true } rs when rs.FillLink.LinkedObject?.TargetSourceMode == SlideTargetSourceMode.Current => InsertedTypes.EditorCurrentSlide,
                RectangleShape { FillLink.IsEnabled: true } => InsertedTypes.EditorShape,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.Timer => InsertedTypes.EditorTimer,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.CurrentSlide => InsertedTypes.EditorCurrentSlide,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.NextSlide => InsertedTypes.EditorNextSlide,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.AudioCountdown => InsertedTypes.EditorAudioCountdown,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.PlaybackMarkerText => InsertedTypes.EditorPlaybackMarker,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.Clock => InsertedTypes.EditorSystemClock,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.VideoCountdown => InsertedTypes.EditorVideoCountdown,
                RectangleShape { TextLink.IsEnabled: true } rs when rs.TextLink.LinkedObject?.LinkedTextType == LinkedTextType.TimecodeText => InsertedTypes.EditorTimecode,
                RectangleShape => InsertedTypes.EditorShape,
                RoundedRectangleShape { FillLink.IsEnabled: true } rrs when rrs.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.GroupColor => InsertedTypes.EditorGroup,
                RoundedRectangleShape { FillLink.IsEnabled: true } rrs when rrs.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.SlideLabelColor => InsertedTypes.EditorLabel,
                RoundedRectangleShape { FillLink.IsEnabled: true } rrs when rrs.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.StageMessages => InsertedTypes.EditorStageMessage,
                RoundedRectangleShape { FillLink.IsEnabled: true } rrs when rrs.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.ActiveTimerColor => InsertedTypes.EditorTimer,
                RoundedRectangleShape { FillLink.IsEnabled: true } => null,
                RoundedRectangleShape => InsertedTypes.EditorShape,
                _ => null,
            };
        }
    }
}
