/*
 * Edits a CustomPresentation's slides inside the shared slide editor. It mirrors the
 * presentation's arrangement groups into CueGroupKeys and the slides of their cues into Slides,
 * and keeps a slide-to-cue map so that selection, clipboard, add, delete, drag, text-break and
 * template commands can reach each slide's SlideCue. Open supplies the presentation most commands
 * require. Setting Presentation wires the group, cue and property listeners, and Close removes
 * them. Group or cue changes, which may arrive off the UI thread, are marshalled to the dispatcher
 * and reconcile Slides and the selection in place. Structural edits run inside one undo commit
 * that also records the selection before and after, and live-edit data changes to the selected
 * slide are debounced before that slide is retriggered on output.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO.Abstractions;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Editor;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.Rendering;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.ViewModels.MediaLibrary;

namespace ProPresenter.ViewModels.Editor;

[Disposable(new[] { "_documentLease", "_liveEditRetriggerDebouncer" })]
public partial class PresentationEditorVM : SlideEditorVM, IPresentationEditorVM, ProPresenter.UI.ViewModels.IPresentationEditorVM
{
    // The main layout holds this editor under the older contract, which names the inspector's older copy.
    ProPresenter.UI.ViewModels.IDocumentInspectorVM ProPresenter.UI.ViewModels.IPresentationEditorVM.DocumentInspectorVM => (ProPresenter.UI.ViewModels.IDocumentInspectorVM)DocumentInspectorVM;

    // Quiet period after the last data change to the selected slide before a live-edit retrigger
    // runs.
    private const double LiveEditRetriggerDelayMilliseconds = 200;

    // Interest in the open document: Open points it at the presentation's ID and Close clears it.
    private readonly IDocumentInterest _documentLease;
    // Runs OnLiveEditRetriggerDebounced once slide edits pause for
    // LiveEditRetriggerDelayMilliseconds; it is created dispatched, so the callback runs on the
    // dispatcher.
    private readonly IDebouncer _liveEditRetriggerDebouncer;
    private readonly IUiDispatcher _dispatcher;
    private CustomPresentation? _presentation;
    // Slide-to-cue lookup rebuilt by InvalidateCueMap; it is null while no presentation is open,
    // and every lookup treats null as "no cue".
    private Dictionary<CustomSlide, SlideCue>? _slideCueMap;
    // Mirrors the theme picker's media-action switch for the presentation group; it decides
    // whether adding a slide or applying a template also applies the template's media action.
    private bool _applyTemplateMediaAction;
    // Bumped on every schedule and every cancel; a debounced retrigger only proceeds while it
    // still equals the armed value below.
    private int _liveEditRetriggerGeneration;
    // Generation captured when the current retrigger was scheduled. Example: schedule sets both to
    // 1, a selection change raises the generation to 2, so the callback sees 1 != 2 and does
    // nothing.
    private int _armedLiveEditRetriggerGeneration;

    public override CommandTargetType CommandTargetType => ProPresenter.UI.Commands.CommandTargetType.SlideEditor;

    public Theme StageTheme => DataVault.Themes.StageTheme;

    public CustomPresentation? Presentation
    {
        // Setting a new presentation tears down the old one before the new one is set up, so
        // listeners never cover two presentations at once.
        get => _presentation;
        set
        {
            SetValue(
                nameof(Presentation),
                ref _presentation,
                value,
                (o, n) =>
                {
                    // Removes the handlers, group keys and slides of the previous presentation,
                    // and clears its selection.
                    if (o is not null)
                    {
                        TeardownPresentation(o);
                    }

                    if (n is not null)
                    {
                        // Adds a default cue if the presentation is empty, then builds the keys,
                        // Slides and the cue map.
                        SetupPresentation(n);
                    }

                    // Both inspectors follow the editor's presentation, including null on Close.
                    DocumentInspectorVM.Presentation = n;
                    SlideInspectorVM.Presentation = n;

                    // These values read from Presentation rather than the selected slide, so they
                    // are raised here and not on selection changes.
                    OnPropertyChanged(nameof(UseSecondaryBackground));
                    OnPropertyChanged(nameof(SecondaryBackgroundColor));
                    OnPropertyChanged(nameof(SecondaryBackground));
                }
            );
        }
    }

    // The primary background follows the selected slide and falls back to the base editor's color
    // when nothing is selected.
    protected override Color PrimaryBackgroundColor => SelectedSlide?.BackgroundColor ?? base.PrimaryBackgroundColor;

    // The secondary background belongs to the whole presentation.
    protected override Color SecondaryBackgroundColor =>
        Presentation?.BackgroundColor ?? base.SecondaryBackgroundColor;

    // The name shown for the selection is the name of the selected slide's cue, because the cue
    // carries the name and the slide does not.
    public override string? SelectedItemName
    {
        get
        {
            // Empty string, not null, when there is no selection, no open presentation or no cue
            // for the slide.
            if (SelectedSlide is null || _slideCueMap is null || !_slideCueMap.TryGetValue(SelectedSlide, out var c))
            {
                return string.Empty;
            }

            return c.Name;
        }
        set
        {
            if (SelectedSlide is not null && _slideCueMap is not null)
            {
                // Writes through to the cue; the indexer expects the selected slide to have an
                // entry in the map.
                _slideCueMap[SelectedSlide].Name = value!;

                OnPropertyChanged(nameof(SelectedItemName));
            }
        }
    }

    public override bool UsePrimaryBackground
    {
        // Reads false, and ignores writes, when no slide is selected.
        get => SelectedSlide?.UseBackgroundColor ?? false;
        set
        {
            if (SelectedSlide is not null)
            {
                SelectedSlide.UseBackgroundColor = value;
            }
        }
    }

    public override bool UseSecondaryBackground
    {
        // Reads false, and ignores writes, when no presentation is open.
        get => Presentation?.UseBackgroundColor ?? false;
        set
        {
            if (Presentation is not null)
            {
                Presentation.UseBackgroundColor = value;
            }
        }
    }

    // Each access builds a new RelayCommand, so CanExecute is evaluated against the selection as
    // it is at that moment.
    public override ICommand DuplicateCommand =>
        new RelayCommand(OnDuplicateCommand, () => SelectedSlides.Any());

    public override ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => SelectedSlides.Any());

    public override ICommand CutCommand => new RelayCommand(OnCutCommand, () => SelectedSlides.Any());

    public override ICommand DeleteCommand => new RelayCommand(OnDeleteCommand, () => SelectedSlides.Any());

    public override ICommand PasteSlidesCommand => new RelayCommand(OnPasteCommand, CanPasteSlides);

    // Adding needs an open presentation that reports itself available; the template argument is
    // not checked and may be null.
    public override ICommand<TemplateSlide> AddCommand =>
        new RelayCommand<TemplateSlide>(
            AddCommandExecuted,
            (_) => Presentation is not null && Presentation.IsAvailable()
        );

    // One key per arrangement group, in group order. Key visibility limits which slides
    // SelectableSlides exposes, and OnCueGroupKeysChanged subscribes to each key so hiding a group
    // can adjust the selection.
    public ObservableCollection<CueGroupKey> CueGroupKeys { get; } = [];

    // Slides of visible groups only, in group then cue order. Navigation, select-all and range
    // selection use this instead of Slides, so slides in hidden groups are skipped.
    private IEnumerable<CustomSlide> SelectableSlides =>
        CueGroupKeys.Where(k => k.IsVisible).SelectMany(GetSlidesFromKey);

    // Enabled only when some slide follows the selected one among selectable slides.
    public override ICommand MoveNextSlideCommand =>
        new RelayCommand(
            OnMoveNextSlideCommand,
            () => SelectableSlides.Any() && SelectableSlides.LastOrDefault() != SelectedSlide
        );

    // Enabled only when some slide precedes the selected one among selectable slides.
    public override ICommand MovePreviousSlideCommand =>
        new RelayCommand(
            OnMovePreviousSlideCommand,
            () => SelectableSlides.Any() && SelectableSlides.FirstOrDefault() != SelectedSlide
        );

    public ICommand<ScreenArrangementBase> ShowStageLayoutToTargetScreenCommand =>
        new RelayCommand<ScreenArrangementBase>(
            OnShowStageLayoutToTargetScreenCommand,
            _ => SelectedSlide is not null
        );

    // Text breaking is offered only in presentation edit mode, not stage mode.
    public override ICommand BreakTextToNewSlideCommand =>
        new RelayCommand(OnBreakTextToNewSlideCommand, () => EditMode == EditMode.Presentation);

    public override ICommand BreakTextToNextSlideCommand =>
        new RelayCommand(OnBreakTextToNextSlideCommand, () => EditMode == EditMode.Presentation);

    // Needs presentation mode, at least one selected slide and a non-null template.
    public ICommand<TemplateSlide> ApplyTemplateToSelectedSlidesCommand =>
        new RelayCommand<TemplateSlide>(
            ApplyTemplateToSelectedSlidesCommandExecuted,
            (t) => EditMode == EditMode.Presentation && SelectedSlides.Any() && t is not null
        );

    public override ICommand<TemplateSlide> SelectTemplateCommand => ApplyTemplateToSelectedSlidesCommand;

    // Reuses the same key when a group is shown again, so key state such as IsVisible carries over
    // to a later Open of the same groups.
    private readonly Dictionary<CueGroup, CueGroupKey> _cueGroupKeyCache = [];

    public PresentationEditorVM(
        IEditorService service,
        IMessageService messageService,
        IMediaCueThumbnailOverlayVMFactory overlayVMFactory,
        IApp app,
        ITimerFactory timerFactory,
        IImport import,
        IProPresenterResourceService resourceService,
        IProcessHelper processHelper,
        IFileSystem fileSystem,
        IAdvanced advanced,
        IFlagService flagService,
        IGeneral general,
        IImportProcessFactory importProcessFactory,
        IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions,
        IMessageDialogService messageDialogService,
        ICurrentTime currentTime,
        IStickersWindowService stickersWindowService,
        IStickerMediaImporter stickerImporter,
        IStickerAnalyticEventsPublisher stickerAnalytics,
        IDocumentLifecycleService lifecycleService,
        Pro.Common.Utility.IDebouncerFactory debouncerFactory,
        IUiDispatcher dispatcher
    )
        : base(
            service,
            app,
            timerFactory,
            import,
            resourceService,
            processHelper,
            fileSystem,
            advanced,
            general,
            importProcessFactory,
            factoryProvider,
            transitionDescriptions,
            messageDialogService,
            flagService,
            currentTime,
            stickersWindowService,
            stickerImporter,
            stickerAnalytics,
            overlayVMFactory
        )
    {
        // The dispatcher marshals group and cue collection changes that arrive off the UI thread.
        _dispatcher = dispatcher;
        _documentLease = lifecycleService.CreateInterest();
        _liveEditRetriggerDebouncer = debouncerFactory.CreateDispatched(OnLiveEditRetriggerDebounced, LiveEditRetriggerDelayMilliseconds);
        // The message service may be null; the settings subscription is then skipped and the
        // template media action stays off.
        messageService?.SubscribeToMessage<ThemePickerSettingsUpdatedMessage>(HandleSettingsUpdated);

        // Subscribes to each key as it is added, so visibility changes reach CueGroupKeyUpdated.
        CueGroupKeys.CollectionChanged += OnCueGroupKeysChanged;
        // Maps a property name raised by a slide or the presentation to the editor properties to
        // re-raise; the presentation's PropertyChanged is routed through RaiseLinkedValues in
        // SetupPresentation.
        LinkProperties(
            nameof(SlideBase.UseBackgroundColor),
            [nameof(UsePrimaryBackground), nameof(Background)]
        );
        LinkProperties(nameof(SlideBase.BackgroundColor), [nameof(PrimaryBackgroundColor), nameof(Background)]);
        LinkProperties(
            nameof(SlideBase.UseBackgroundColor),
            [nameof(UseSecondaryBackground), nameof(SecondaryBackground)]
        );
        LinkProperties(
            nameof(SlideBase.BackgroundColor),
            [nameof(SecondaryBackgroundColor), nameof(SecondaryBackground)]
        );
    }

    // The order matters: EditMode is set before Presentation so that setup and the resulting
    // selection change already see the mode, for example the stage-layout branch in
    // OnSelectedSlideChanged.
    public void Open(CustomPresentation presentation, EditMode editMode)
    {
        _documentLease.PointAt(presentation.ID);
        EditMode = editMode;
        Presentation = presentation;
    }

    // Clearing Presentation runs the teardown while the lease is still held, and only then is the
    // lease released.
    public void Close()
    {
        Presentation = null;
        _documentLease.Clear();
    }

    private void HandleSettingsUpdated(IMessage message)
    {
        // Settings for other picker groups are ignored; only the presentation group's media-action
        // switch matters here.
        if (message is ThemePickerSettingsUpdatedMessage m && m.Model.ContextualGroup is ThemePickerGroup.Presentation)
        {
            _applyTemplateMediaAction = m.Model.MediaActionEnabled;
        }
    }

    protected override void OnSelectedSlideChanged(CustomSlide? oldValue, CustomSlide? newValue)
    {
        // A retrigger scheduled for the previous slide must not fire once another slide is
        // selected.
        CancelScheduledLiveEditRetrigger();

        if (oldValue is not null)
        {
            // Handlers move from the old slide and its cue to the new ones, so only the selected
            // slide drives invalidation and live-edit scheduling.
            oldValue.VisualInvalidated -= SlideInvalidated;
            oldValue.DataModified -= OnSelectedSlideDataModified;
            var cue = GetCueFromSlide(oldValue);
            if (cue != null)
            {
                cue.MediaActionVisualInvalidated -= MediaAction_VisualInvalidated;
            }
        }

        if (newValue is not null)
        {
            newValue.VisualInvalidated += SlideInvalidated;
            newValue.DataModified += OnSelectedSlideDataModified;
            var cue = GetCueFromSlide(newValue);
            if (cue is not null)
            {
                // In stage mode the stage layout inspector edits the cue of the selected slide.
                if (EditMode == EditMode.Stage)
                {
                    StageLayoutInspectorVM.SlideCue = cue;
                }
                cue.MediaActionVisualInvalidated += MediaAction_VisualInvalidated;
            }
        }

        // All background properties depend on the selected slide, so they are raised on every
        // selection change.
        OnPropertyChanged(nameof(UsePrimaryBackground));
        OnPropertyChanged(nameof(PrimaryBackgroundColor));
        OnPropertyChanged(nameof(Background));

        OnPropertyChanged(nameof(IncludeBackground));
        OnPropertyChanged(nameof(BackgroundImageScale));
        OnPropertyChanged(nameof(BackgroundImageAlignment));

        OnPropertyChanged(nameof(SelectedItemName));

        // Reloads the background image for the new selection, as if its media action had changed.
        MediaAction_VisualInvalidated();
    }

    private void MediaAction_VisualInvalidated()
    {
        // Fire and forget; the load task is started and not awaited.
        _ = LoadBackgroundImageAsync().ExecuteAsync();
    }

    // Visual changes to the selected slide may affect how its background is included, scaled and
    // aligned.
    private void SlideInvalidated()
    {
        OnPropertyChanged(nameof(IncludeBackground));
        OnPropertyChanged(nameof(BackgroundImageScale));
        OnPropertyChanged(nameof(BackgroundImageAlignment));
    }

    private void OnSelectedSlideDataModified(SlideBase x)
    {
        ScheduleLiveEditRetrigger();
    }
    
    private void ScheduleLiveEditRetrigger()
    {
        // Nothing is armed while live edit is off, so edits made with it off never retrigger
        // later.
        if (!IsLiveEditEnabled)
        {
            return;
        }

        // Arms the current generation and restarts the debounce; several quick edits yield one
        // callback carrying the latest generation.
        _armedLiveEditRetriggerGeneration = ++_liveEditRetriggerGeneration;
        _liveEditRetriggerDebouncer.Invoke();
    }

    protected override void CancelScheduledLiveEditRetrigger()
    {
        // Advancing the generation without rearming makes any pending debounced callback stale,
        // which is cheaper than stopping the debouncer.
        _liveEditRetriggerGeneration++;
    }

    private void OnLiveEditRetriggerDebounced()
    {
        // Stale: a cancel or a newer schedule has happened since this one was armed.
        if (_armedLiveEditRetriggerGeneration != _liveEditRetriggerGeneration)
        {
            return;
        }

        // Live edit is checked again because it may have been switched off during the delay, and
        // only the slide already showing on output is retriggered.
        if (!IsLiveEditEnabled || !IsSelectedSlideCurrentOnOutput())
        {
            return;
        }

        // Retriggers the selected slide's arranged cue with the second argument true.
        TriggerSlide(GetArrangedCueFromSelectedSlide(), true);
    }

    // True only when the output destination of the slide's presentation currently shows both this
    // slide ID and this presentation ID.
    private bool IsSelectedSlideCurrentOnOutput()
    {
        if (SelectedSlide is null)
        {
            return false;
        }

        // The parent presentation is taken from the arranged cue's source cue, not from the
        // editor's Presentation field.
        var presentation = GetArrangedCueFromSelectedSlide().Source.ParentPresentation;
        if (presentation is null)
        {
            return false;
        }

        var destination = presentation.Destination;
        var currentSlide = EditorService.GetCurrentOutputSlide(destination);
        var currentPresentationId = EditorService.GetCurrentOutputPresentationId(destination);

        // A null current slide compares as not equal, so nothing on output yields false.
        return currentSlide?.ID == SelectedSlide.ID && currentPresentationId == presentation.ID;
    }

    protected override ArrangedCue GetArrangedCueFromSelectedSlide()
    {
        if (SelectedSlide is null)
        {
            throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");
        }

        if (Presentation is null)
        {
            throw new InvalidOperationException($"{nameof(Presentation)} must be non null");
        }

        // Looks in the default arrangement only; First requires that arrangement to hold a cue
        // whose slide action points at the selected slide.
        return Presentation.DefaultArrangement.ArrangedCues.First(a => a.Source.SlideAction?.Slide == SelectedSlide);
    }

    private void TeardownPresentation(CustomPresentation presentation)
    {
        // Any pending live-edit retrigger refers to the outgoing presentation.
        CancelScheduledLiveEditRetrigger();

        presentation.PropertyChanged -= RaiseLinkedValues;

        presentation.ArrangementGroups.CollectionChanged -= ArrangementGroups_CollectionChanged;
        presentation.ArrangementGroups.ForEach(g =>
        {
            g.Cues.CollectionChanged -= Cues_CollectionChanged;
            g.PropertyChanged -= CueGroup_PropertyChanged;
        });
        // Handlers are removed one by one before Clear, because Clear raises a reset without old
        // items, so OnCueGroupKeysChanged cannot unsubscribe them.
        CueGroupKeys.ForEach(k => k.PropertyChanged -= CueGroupKeyUpdated);
        CueGroupKeys.Clear();

        SelectedSlideElements.Clear();

        // The selection is emptied before Slides is cleared, so no selection refers to slides that
        // are no longer listed.
        SelectSlides([]);
        Slides.Clear();
    }

    private void SetupPresentation(CustomPresentation presentation)
    {
        // A default cue is added before the handlers are attached, so it raises no group or cue
        // change here; it is still picked up by the key and slide building below.
        GenerateDefaultSlideCue(presentation);
        presentation.PropertyChanged += RaiseLinkedValues;

        presentation.ArrangementGroups.CollectionChanged += ArrangementGroups_CollectionChanged;
        presentation.ArrangementGroups.ForEach(g =>
        {
            g.Cues.CollectionChanged += Cues_CollectionChanged;
            g.PropertyChanged += CueGroup_PropertyChanged;
        });

        // cues is lazy, so it enumerates the groups at the moment AddRange reads it.
        var groups = presentation.ArrangementGroups;
        var cues = groups.SelectMany(g => g.Cues);

        foreach (var group in groups)
        {
            // Cached keys are reused, so a group keeps its key across openings.
            if (!_cueGroupKeyCache.TryGetValue(group, out var key))
            {
                key = new CueGroupKey(group);
                _cueGroupKeyCache.Add(group, key);
            }

            CueGroupKeys.Add(key);
        }

        // Only cues whose slide action holds a CustomSlide contribute slides; other cues are
        // skipped.
        Slides?.AddRange(cues.Select(c => c.SlideAction?.Slide as CustomSlide).NotNull(), true);

        // Built after Slides so that lookups made from selection events during the rebuild match
        // the presentation.
        InvalidateCueMap();
    }

    private static void GenerateDefaultSlideCue(CustomPresentation? presentation)
    {
        // An empty presentation gets one cue with no template and no anchor cue, so there is
        // always a slide to edit.
        if (presentation is not null && presentation.ArrangementGroups.Empty())
        {
            presentation.AddCue(null, null);
        }
    }

    private void CueGroup_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only a label change rebuilds the cue map; other group properties are ignored.
        if (e.PropertyName == nameof(CueGroup.Label))
        {
            InvalidateCueMap();
        }
    }

    private void ArrangementGroups_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Group changes may be raised off the UI thread, while CueGroupKeys and Slides are bound
        // to the UI, so the work is posted to the dispatcher instead.
        if (!_dispatcher.CheckAccess())
        {
            _ = _dispatcher.InvokeAsync(SynchronizeGroups).ExecuteAsync();
            return;
        }
        SynchronizeGroups();
    }

    private void SynchronizeGroups()
    {
        // The presentation may have been closed before a posted synchronization runs.
        if (Presentation is not { } presentation)
        {
            return;
        }

        // A snapshot, so the loops below see one stable group list.
        var groups = presentation.ArrangementGroups.ToArray();

        // Unhooks the cue listeners of groups that have left the presentation; this is worked out
        // from CueGroupKeys before it is reconciled.
        foreach (
            var key in CueGroupKeys.Where(k => !groups.Contains(k.CueGroup)).ToArray()
        )
        {
            key.CueGroup.Cues.CollectionChanged -= Cues_CollectionChanged;
        }

        // Hooks only groups without a key yet. This has to run before SynchronizeTo inserts their
        // keys, or every group would look already known and none would be hooked.
        foreach (var group in groups.Where(group => CueGroupKeys.All(key => key.CueGroup != group)))
        {
            group.Cues.CollectionChanged += Cues_CollectionChanged;
        }

        // Reorders CueGroupKeys in place by inserting, moving and removing keys to match groups,
        // so bound views keep their existing keys.
        groups.SynchronizeTo(
            CueGroupKeys,
            (group, key) => key.CueGroup == group,
            (group, index) =>
            {
                CueGroupKeys.Insert(index, new CueGroupKey(group));
            },
            CueGroupKeys.Move,
            CueGroupKeys.RemoveAt
        );

        // Group changes can add or remove cues, so Slides is reconciled after the keys.
        SynchronizeSlides();
    }

    private void Cues_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Cue changes may be raised off the UI thread; they are handled as in
        // ArrangementGroups_CollectionChanged.
        if (!_dispatcher.CheckAccess())
        {
            _ = _dispatcher.InvokeAsync(SynchronizeSlides).ExecuteAsync();
            return;
        }
        SynchronizeSlides();
    }

    private void SynchronizeSlides()
    {
        // Rebuilt first so that GetCueFromSlide reflects the new cues during the selection repair
        // below.
        InvalidateCueMap();

        var originalSelectedSlide = SelectedSlide;
        var originalSelectedSlides = SelectedSlides.ToArray();

        var cues = Presentation?.ArrangementGroups.SelectMany(g => g.Cues);
        var slides = (cues ?? []).Select(c => c.SlideAction?.Slide as CustomSlide).NotNull();

        // Matches by reference, so a slide that is still present keeps its position in Slides and
        // is moved rather than replaced.
        slides.SynchronizeTo(
            Slides,
            (a, b) => ReferenceEquals(a, b),
            (slide, index) =>
            {
                Slides.Insert(index, slide);
            },
            Slides.Move,
            Slides.RemoveAt
        );

        // Selected slides that survived the reconcile, in their original order.
        var remainingSelectedSlides = originalSelectedSlides.Where(Slides.Contains).ToArray();

        // Selection is repaired only when a selected slide disappeared; otherwise it is left
        // untouched.
        if (
            remainingSelectedSlides.Length != originalSelectedSlides.Length
            || (originalSelectedSlide is not null && !Slides.Contains(originalSelectedSlide))
        )
        {
            // Keeps the primary slide if it survived, else the first surviving selected slide,
            // else the first slide. Example: selected x and y with x primary; x removed, so y
            // becomes primary and the selection becomes y alone.
            var slide = originalSelectedSlide is not null && Slides.Contains(originalSelectedSlide)
                ? originalSelectedSlide
                : (remainingSelectedSlides.FirstOrDefault() ?? Slides.FirstOrDefault());

            SelectSlide(slide);
            // Sets the secondary selection without the selection handling that normal selection
            // changes trigger.
            IgnoreSelectionForBlock(() => SelectSlides(remainingSelectedSlides));
        }

        // Raised explicitly because Slides was changed in place.
        OnPropertyChanged(nameof(Slides));
    }

    private void OnDuplicateCommand()
    {
        // Saves whatever slide data is on the clipboard, because duplicating is done as a copy
        // followed by a paste.
        var preserveItemIds = ClipboardManagerHelper.GetPasteableItems<SlidesCopyData>().ToList();

        OnCopyCommand();
        OnPasteCommand();

        // Puts the saved data back. If the clipboard held no slide data, the duplicated slides
        // remain on it.
        if (preserveItemIds.Count > 0)
        {
            ClipboardManagerHelper.CopyFromCollection(preserveItemIds);
        }
    }

    private void OnCopyCommand()
    {
        if (Presentation is null)
        {
            throw new InvalidOperationException($"{nameof(Presentation)} must be non null");
        }

        // Flattened cue order across all groups, used to sort the copied cues.
        var slideCues = Presentation.ArrangementGroups.SelectMany(g => g.Cues).ToArray();

        // Copies in presentation order, not selection order. Example: selecting C and then A
        // copies A, C.
        ClipboardManagerHelper.CopyFromCollection(
            SelectedSlides
                .Select(GetCueFromSlide)
                .NotNull()
                .OrderBy(c => slideCues.IndexOf(c))
                .GetSlidesData(Presentation.Extension.CopyIdentifier)
        );
    }

    private void OnCutCommand()
    {
        OnCopyCommand();
        OnDeleteCommand();
    }

    private bool IsPasteable(SlidesCopyData data)
    {
        // Pasteable only when the open presentation's copy identifier accepts the data's source
        // identifier; false when no presentation is open.
        return Presentation?.Extension.CopyIdentifier.CanPasteFrom(data.SourceCopyIdentifier) == true;
    }

    private bool CanPasteSlides()
    {
        // Supplies how to reach the elements inside the clipboard's slides, together with the
        // source check.
        return PasteStrategy.CanPasteSlides<SlidesCopyData>(
            (data) => data.Slides.SelectMany(s => (s.SlideAction?.Slide as CustomSlide)?.Elements ?? []),
            IsPasteable
        );
    }

    private void OnPasteCommand()
    {
        if (Presentation is null)
        {
            throw new InvalidOperationException($"{nameof(Presentation)} must be non null");
        }

        // Pastes at the flattened cue index of the last selected slide, or at 0 with no selection.
        // Example: cues A, B, C with B selected gives index 1.
        var insertionIndex = OrderedSelectedSlides.Any()
            ? Presentation
                .ArrangementGroups.SelectMany(g => g.Cues)
                .ToArray()
                .IndexOf(GetCueFromSlide(OrderedSelectedSlides.Last()))
            : 0;

        var originalSelectedSlides = SelectedSlides.ToArray();
        // Everything until EndCommit forms one undo step. The first commit restores the earlier
        // selection, the paste records its own changes, and the last commit reselects the pasted
        // slides.
        Presentation.UndoStack.BeginCommit(UndoActionTypes.PasteSlide.ToAction());
        // Selection handling is suspended while cues are inserted, so intermediate slide changes
        // do not move the selection.
        StartIgnoringSelection();
        Presentation.UndoStack.Commit(() => AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides)), () => { });

        var pastedItems = PasteStrategy
            .PasteSlides<CustomPresentation, SlidesCopyData>(Presentation, insertionIndex, IsPasteable)
            .SelectMany(s => s.Slides)
            .Select(c => c.SlideAction?.Slide as CustomSlide)
            .NotNull()
            .ToArray();

        StopIgnoringSelection();
        // The pasted slides become the selection once handling resumes.
        SelectSlides(pastedItems);

        Presentation.UndoStack.Commit(() => { }, () => AllowSelectionForBlock(() => SelectSlides(pastedItems)));
        // The two callbacks suspend and resume selection handling around replays of this commit.
        Presentation.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    private void AddCommandExecuted(TemplateSlide? template)
    {
        Presentation.ThrowWhenNull();
        // The new cue goes after the last selected slide's cue; with no selection the anchor is
        // null.
        var lastSelectedSlide = OrderedSelectedSlides.LastOrDefault();
        Presentation.UndoStack.BeginCommit(UndoActionTypes.AddSlide.ToAction());
        StartIgnoringSelection();
        Presentation.UndoStack.Commit(() => AllowSelectionForBlock(() => SelectSlide(lastSelectedSlide)), () => { });

        var cue = Presentation.AddCue(template, GetCueFromSlide(lastSelectedSlide));

        // Media used by the new cue is registered with the media service; the commit's first
        // callback removes it again and the second re-adds it with its transform.
        var mediaToAdd = cue.GetTrackedMedia();
        mediaToAdd.ForEach(x => x.AddToMediaService(true));

        Presentation.UndoStack.Commit(
            () => mediaToAdd.ForEach(x => x.RemoveFromMediaService(false, true)),
            () => mediaToAdd.ForEach(x => x.AddToMediaServiceAndApplyTransform(true))
        );

        var newSlide = cue.SlideAction?.Slide as CustomSlide;
        // Applies the template's media action only when the theme picker setting for presentations
        // is on.
        if (_applyTemplateMediaAction)
        {
            TemplateHelper.ApplyTemplateMediaAction(cue, template);
        }

        StopIgnoringSelection();
        SelectSlide(newSlide);

        Presentation.UndoStack.Commit(() => { }, () => AllowSelectionForBlock(() => SelectSlide(newSlide)));
        Presentation.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    private void OnDeleteCommand()
    {
        if (Presentation is null)
        {
            throw new InvalidOperationException($"{nameof(Presentation)} must be non null");
        }

        // Cues to remove, plus the selection to restore on undo.
        var cues = SelectedSlides.Select(GetCueFromSlide).NotNull().ToArray();

        var originalSelectedSlides = SelectedSlides.ToArray();
        // First tries the slide just before the first selected one.
        var selectedSlide = OrderedSelectedSlides.First();

        var direction = false;
        var nextSelectedSlide = GetSlideAtOffset(SelectableSlides, selectedSlide, false);

        // The deletion starts at the first selectable slide, so it looks instead for the slide
        // after the last selected one.
        if (nextSelectedSlide is null)
        {
            direction = true;
            selectedSlide = OrderedSelectedSlides.Last();
            nextSelectedSlide = GetSlideAtOffset(SelectableSlides, selectedSlide, true);
        }

        Presentation.UndoStack.BeginCommit(UndoActionTypes.RemoveSlides.ToAction());
        // A neighbour in another group is replaced by a slide from the deleted slide's own group.
        // Example: groups G1 [a, b] and G2 [c, d]; deleting c finds b first, but d from G2 is
        // chosen.
        if (!SlidesInSameGroup(selectedSlide, nextSelectedSlide) && nextSelectedSlide is not null)
        {
            var groupKey = CueGroupKeys.FirstOrDefault(c => GetSlidesFromKey(c).Contains(selectedSlide));
            nextSelectedSlide = GetSlidesFromKey(groupKey).FirstOrDefault(c => !SelectedSlides.Contains(c));

            if (nextSelectedSlide is null)
            {
                // Every slide of the group is being deleted: the previous group is used, or the
                // next group when there is none before it.
                var index = groupKey is null ? -1 : CueGroupKeys.IndexOf(groupKey);
                groupKey = CueGroupKeys.ElementAtOrDefault(index - 1);
                if (groupKey is null)
                {
                    direction = true;
                    groupKey = CueGroupKeys.ElementAtOrDefault(index + 1);

                    // A next group must exist at this point.
                    groupKey.ThrowWhenNull();
                }

                // The chosen group is made visible so that its slide can be selected, and the
                // change is undoable.
                var temp = groupKey.IsVisible;

                Presentation.UndoStack.Commit(() => groupKey.IsVisible = temp, () => groupKey.IsVisible = true);

                groupKey.IsVisible = true;

                // Opens at the edge nearest the deleted slides: the last cue of a previous group
                // or the first cue of a next group.
                var cueToOpen = !direction ? groupKey.CueGroup.Cues[^1] : groupKey.CueGroup.Cues[0];
                nextSelectedSlide = cueToOpen.SlideAction?.Slide as CustomSlide;
            }
        }

        StartIgnoringSelection();
        Presentation.UndoStack.Commit(() => AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides)), () => { });

        Presentation.RemoveCues(cues);

        // After the removal, the new selection falls back to the first slide when no neighbour was
        // found.
        Presentation.UndoStack.Commit(
            () => { },
            () => AllowSelectionForBlock(() => SelectSlide(nextSelectedSlide ?? Slides.FirstOrDefault()))
        );

        StopIgnoringSelection();
        SelectSlide(nextSelectedSlide ?? Slides.FirstOrDefault());

        Presentation.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    // True only when both slides are found in the same group; a null or unknown slide gives false.
    private bool SlidesInSameGroup(CustomSlide a, CustomSlide b)
    {
        var originalSlideGroup = CueGroupKeys
            .FirstOrDefault(c => GetSlidesFromKey(c).Contains(a))
            ?.CueGroup;

        var group = CueGroupKeys
            .FirstOrDefault(c => GetSlidesFromKey(c).Contains(b))
            ?.CueGroup;

        return originalSlideGroup is not null && group is not null && originalSlideGroup == group;
    }

    private void InvalidateCueMap()
    {
        // Rebuilt from scratch. ToDictionary needs each CustomSlide to appear in only one cue, and
        // the Where guarantees that SlideAction and Slide are set for the cast.
        _slideCueMap = Presentation?.ArrangementGroups.SelectMany(g => g.Cues)
            .Where(c => c.SlideAction?.Slide is CustomSlide)
            .ToDictionary(k => (CustomSlide)k.SlideAction.Slide, v => v);
    }

    private void OnCueGroupKeysChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Keeps exactly one visibility handler on each key currently in CueGroupKeys; resets carry
        // no items and are handled by TeardownPresentation.
        if (e.OldItems != null)
        {
            e.OldItems.Cast<CueGroupKey>().ForEach(k => { k.PropertyChanged -= CueGroupKeyUpdated; });
        }

        if (e.NewItems != null)
        {
            e.NewItems.Cast<CueGroupKey>().ForEach(k => { k.PropertyChanged += CueGroupKeyUpdated; });
        }
    }

    private SlideCue? GetCueFromSlide(CustomSlide? slide)
    {
        // Returns null for a null slide, a slide without a cue, or no open presentation.
        if (_slideCueMap is null || slide is null || !_slideCueMap.TryGetValue(slide, out var cue))
        {
            return null;
        }

        return cue;
    }

    private static IEnumerable<CustomSlide> GetSlidesFromKey(CueGroupKey? key)
    {
        // Null keys give an empty sequence, so callers can pass the result of FirstOrDefault
        // directly.
        return key?.CueGroup.Cues.Select(c => c.SlideAction?.Slide).OfType<CustomSlide>() ?? [];
    }

    private void CueGroupKeyUpdated(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(CueGroupKey.IsVisible):
                if (sender is CueGroupKey key)
                {
                    OnCueGroupVisiblityChanged(key);
                }

                break;
        }
    }

    private void OnCueGroupVisiblityChanged(CueGroupKey key)
    {
        // Requires a selected slide; a group's visibility changing with nothing selected throws.
        if (SelectedSlide is null)
        {
            throw new InvalidOperationException($"{nameof(SelectedSlide)} must be non null");
        }

        // Hiding a group deselects its slides; showing one changes nothing.
        if (!key.IsVisible)
        {
            var removedSelectedSlides = GetSlidesFromKey(key).Where(s => SelectedSlides.Contains(s)).ToList();

            // Every selected slide is in the hidden group, so some slide must stay selected.
            if (SelectedSlides.Count == removedSelectedSlides.Count)
            {
                // No group is visible: the primary slide stays selected even though its group is
                // hidden.
                if (!CueGroupKeys.Any(k => k.IsVisible))
                {
                    removedSelectedSlides.Remove(SelectedSlide);
                }
                else
                {
                    // Otherwise the first slide of the first visible group becomes the selection.
                    var firstVisibleSlide = GetSlidesFromKey(CueGroupKeys.FirstOrDefault(k => k.IsVisible))
                        .FirstOrDefault();
                    SelectSlide(firstVisibleSlide);
                }
            }

            DeselectSlides(removedSelectedSlides);
        }
    }

    protected override void OnSelectSlideCommand(CustomSlide slide)
    {
        // Selects the slide in the context of the selectable slides, so ranges built from it skip
        // hidden groups.
        SelectSlides(SelectableSlides, slide);
    }

    protected override void OnSelectAllSlidesCommand()
    {
        // Adds the selectable slides not yet selected; slides in hidden groups stay out.
        SelectSlides(SelectableSlides.Where(s => !SelectedSlides.Contains(s)));
    }

    protected override void OnDropSlidesCommand(ProPresenter.UI.Thumbnails.DragDropCommandParameters<CustomSlide, PresentationBase> e)
    {
        Presentation.ThrowWhenNull();
        // The drop target must map to a cue and the dragged items must be present; otherwise this
        // throws.
        var target = GetCueFromSlide(e.TargetItem);
        target.ThrowWhenNull();
        var slides = e.Items;
        slides.ThrowWhenNull();

        if (Presentation.ArrangementGroups.Empty())
        {
            return;
        }

        // The cues are moved into the group that holds the target cue.
        var targetGroup = Presentation.ArrangementGroups.First(g => g.Cues.Contains(target));
        var originalSelectedSlides = SelectedSlides.ToArray();

        Presentation.UndoStack.BeginCommit(UndoActionTypes.MoveSlides.ToAction());
        StartIgnoringSelection();
        Presentation.UndoStack.Commit(() => AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides)), () => { });

        // Places the cues before or after the target according to DroppedBefore, and copies
        // instead of moving when Copy is set.
        Presentation.MoveCuesTo(
            slides.Select(GetCueFromSlide).NotNull(),
            target!,
            e.DroppedBefore,
            false,
            targetGroup,
            e.Copy
        );

        StopIgnoringSelection();
        // The dragged slides become the selection after the move.
        SelectSlides(slides);

        Presentation.UndoStack.Commit(() => { }, () => AllowSelectionForBlock(() => SelectSlides(slides)));
        Presentation.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    private void OnMoveNextSlideCommand()
    {
        ShiftSelectedSlide(true);
    }

    private void OnMovePreviousSlideCommand()
    {
        ShiftSelectedSlide(false);
    }

    private void OnShowStageLayoutToTargetScreenCommand(ScreenArrangementBase screen)
    {
        // Without a cue for the selection nothing is assigned.
        var cue = GetCueFromSlide(SelectedSlide);
        if (cue is not null)
        {
            EditorService.AssignStageScreen(screen, cue);
        }
    }

    private void ShiftSelectedSlide(bool isForward)
    {
        var modifiers = Keyboard.Modifiers;
        IEnumerable<CustomSlide>? newSelectedSlides;

        // Shift extends or shrinks the selection range over selectable slides instead of moving
        // it.
        if (modifiers == ModifierKeys.Shift)
        {
            newSelectedSlides = SelectionHelper<CustomSlide>
                .FindSelectedItems(SelectableSlides, SelectedSlides, isForward, modifiers)
                .ToArray();
        }
        else
        {
            // A plain move starts from the edge of the selection in the direction of travel.
            // Example: b and c selected among a to e, so forward selects d and backward selects a.
            var selectedSlide = isForward ? OrderedSelectedSlides.LastOrDefault() : OrderedSelectedSlides.FirstOrDefault();
            newSelectedSlides = GetSlideAtOffset(SelectableSlides, selectedSlide, isForward).ToEnumerable();
        }

        // At either end there is no neighbour, and the selection is kept.
        if (newSelectedSlides != null && newSelectedSlides.Any())
        {
            SelectSlides(newSelectedSlides);
        }
    }

    private void OnBreakTextToNewSlideCommand()
    {
        BreakText(true);
    }

    private void OnBreakTextToNextSlideCommand()
    {
        BreakText(false);
    }

    private void BreakText(bool breakToNewSlide)
    {
        if (Presentation is null)
        {
            throw new InvalidOperationException($"{nameof(Presentation)} must be non null");
        }

        // Works only while a closed path is in text-edit mode on a slide that has a cue; otherwise
        // nothing happens.
        var editable = SelectedCanvasElements.OfType<ClosedBezierPath>().FirstOrDefault(p => p.IsEditModeActive);
        var cue = GetCueFromSlide(SelectedSlide);
        var originalSelectedSlides = SelectedSlides.ToArray();

        if (cue is not null && editable is not null)
        {
            Presentation.UndoStack.BeginCommit((UndoActionTypes.AddSlide | UndoActionTypes.DeleteTextPath).ToAction());
            StartIgnoringSelection();
            Presentation.UndoStack.Commit(
                () => AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides)),
                () => { }
            );

            // Splits at the caret, or at 0 when there is no edit textbox. true inserts a new slide
            // and false moves the text to the next slide.
            var newSlide = Presentation.BreakSlideDocument(
                cue,
                editable.EditTextbox?.CaretIndex ?? 0,
                editable,
                breakToNewSlide
            ).SlideAction?.Slide as CustomSlide;

            Presentation.UndoStack.Commit(() => { }, () => AllowSelectionForBlock(() => SelectSlide(newSlide)));
            StopIgnoringSelection();
            SelectSlide(newSlide);
            Presentation.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
        }
    }

    private void ApplyTemplateToSelectedSlidesCommandExecuted(TemplateSlide? selectedTemplate)
    {
        if (Presentation is null)
        {
            throw new InvalidOperationException($"{nameof(Presentation)} must be non null");
        }

        // Applies the template to the cues of every selected slide; the media action follows the
        // theme picker setting.
        Presentation.ApplyTemplateToSlides(
            selectedTemplate!,
            GetSlideCueFromSelectedSlides(),
            _applyTemplateMediaAction
        );
    }

    // Searches the cues directly instead of using the cue map, and yields lazily in selection
    // order, skipping slides without a cue.
    private IEnumerable<SlideCue> GetSlideCueFromSelectedSlides()
    {
        foreach (var slide in SelectedSlides)
        {
            var cue = Presentation?.ArrangementGroups.SelectMany(g => g.Cues).FirstOrDefault(c => c.SlideAction?.Slide == slide);
            if (cue != null)
            {
                yield return cue;
            }
        }
    }

    // Indexes over every group, hidden ones included. Example: groups [a, b] and [c, d] with index
    // 3 gives d; an index out of range gives null.
    protected override CustomSlide? GetSlide(int slideIndex)
    {
        return CueGroupKeys
            .SelectMany(c => c.CueGroup.Cues)
            .Select(c => c.SlideAction?.Slide)
            .OfType<CustomSlide>()
            .ElementAtOrDefault(slideIndex);
    }

    // Empty when there is no selection or no cue for it.
    protected override IEnumerable<MediaAction> GetMediaActions()
    {
        return GetCueFromSlide(SelectedSlide)?.Actions.OfType<MediaAction>() ?? [];
    }

    // With no cue for the selection, the background counts as included.
    protected override bool GetIncludeBackground()
    {
        var cue = GetCueFromSlide(SelectedSlide);
        return cue?.GetIncludeBackground() ?? true;
    }
}
