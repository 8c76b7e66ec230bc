/*
 * Keeps a prop-group editor in step with the group chosen from the prop source. It mirrors that
 * group's cues into `Slides` (only cues with a `CustomSlide`) and into `SlideContainers` (one
 * container per cue), and updates both as the group's collection changes. Add, copy, cut, paste,
 * delete and drag-drop edit the group through its undo stack. Around each change, selection is
 * suspended and restored so that undo and redo reselect the right slides. When groups are removed
 * or the target directory changes, the current group is replaced by another from the source.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using ProPresenter.DO.Props;
using ProPresenter.UI.Commands;
using ProPresenter.Controller;
using ProPresenter.DO.Actions;
using ProPresenter.UI.ViewModels.Editor;
using Pro.Common.Components;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Media;
using ProPresenter.DO.Slide.Custom.Elements.Media.Mask;
using ProPresenter.UI.Components;
using ProPresenter.UI.Thumbnails;
using Pro.UI.Extensions;
using Brushes = System.Windows.Media.Brushes;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels.Accessibility;
using ProPresenter.UI.SlideEditor;
using Pro.Common.Collections;
using ProPresenter.DO;
using Pro.Common.Components.Reversibility;
using System.IO.Abstractions;
using ProPresenter.DO.Presentation;
using ProPresenter.UI;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.UI.DialogService;
using Pro.UI.Operations;
using ProPresenter.DO.Analytics.Events.Media;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import;
using ProPresenter.DO.ProContent;
using ProPresenter.UI.ViewModels.Presentation;
using ProPresenter.UI.Accessibility;
using ICommand = System.Windows.Input.ICommand;
using Pro.UI.Components;
using Color = System.Windows.Media.Color;
using Colors = System.Windows.Media.Colors;
using Pro.UI.Helpers;
using Pro.UI.Props;
using Pro.DO.Transitions;
using Pro.Common.FeatureFlag;
using Pro.UI.FeatureFlags;
using ProPresenter.DO.SlideSymbols;
using ProPresenter.UI.Extensions;
using ProPresenter.UI.MassReplace;
using ProPresenter.UI.Windows;
using ProPresenter.UI.CustomProps;

namespace ProPresenter.ViewModels.Editor;

public class PropsEditorVM : SlideEditorVM, IPropsEditorVM
{
    /// <summary>
    /// Backing field for `SelectedPropGroup`; only the group held here has
    /// `PropGroup_CollectionChanged` attached.
    /// </summary>
    private IPropGroup _propGroup;
    private IPropCue _selectedProp;

    private readonly IPropSource _propSource;
    /// <summary>
    /// Set when a reselection found no group at all, so later collection or directory events still
    /// try again even though `SelectedPropGroup` is null.
    /// </summary>
    private bool _lostPropGroup;
    private readonly IPropGroupCollection _propGroupCollection;

    /// <summary>
    /// Holds one `PropCueContainer` per cue in group order, including cues without a `CustomSlide`,
    /// while `Slides` holds only `CustomSlide`s, so an index into one list need not match the
    /// other.
    /// </summary>
    public ObservableCollection<SlideContainerBase> SlideContainers { get;  } = new();

    public override CommandTargetType CommandTargetType => CommandTargetType.Prop;

    public IEnumerable<IPropGroup> Groups => _propSource.PropGroups;

    public IPropGroup SelectedPropGroup
    {
        get => _propGroup;
        // On change, both lists are cleared and rebuilt from the new group, and the handler moves
        // from the old group to the new one. Then the first slide is selected (null for an empty
        // group), `StackChanged` gets the new undo stack (null with no group), and the name is
        // refreshed.
        set => SetValue(nameof(SelectedPropGroup), ref _propGroup, value, (o, n) =>
        {
            Slides.Clear();
            SlideContainers.Clear();

            if (o != null)
            {
                o.CollectionChanged -= PropGroup_CollectionChanged;
            }

            if (n != null)
            {
                n.CollectionChanged += PropGroup_CollectionChanged;

                foreach (IPropCue prop in n)
                {
                    if (prop.SlideAction?.Slide is CustomSlide slide)
                    {
                        Slides.Add(slide);
                    }
                    
                    SlideContainers.Add(new PropCueContainer(prop));
                }
            }
            
            SelectSlide(Slides.FirstOrDefault());
            StackChanged?.Invoke(n?.UndoStack);
            OnPropertyChanged(nameof(SelectedItemName));
        });
    }

    public IPropCue SelectedProp
    {
        get => _selectedProp;
        set => SetValue(nameof(SelectedProp), ref _selectedProp, value, (o, n) =>
        {
            // A cue whose action is not a `SlideAction` or whose slide is not a `CustomSlide`
            // leads to selecting null.
            SelectSlide((n?.SlideAction as SlideAction)?.Slide as CustomSlide);
        });
    }

    /// <summary>
    /// Removes old items first, then inserts new ones from `NewStartingIndex` upward, one index per
    /// item. For a Replace of one cue at index 2, the old slide and container go, and the new ones
    /// are inserted at 2.
    /// </summary>
    private void PropGroup_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        int index = e.NewStartingIndex;
        e.OldItems?.Cast<IPropCue>().ForEach(t =>
        {
            if ((t.SlideAction as SlideAction)?.Slide is CustomSlide slide)
            {
                Slides.Remove(slide);
            }

            // Containers are matched by slide; a cue without a CustomSlide is matched by its
            // position instead.
            CustomSlide oldSlide = (t.SlideAction as SlideAction)?.Slide as CustomSlide;
            if (oldSlide != null)
            {
                // Removed by slide reference, so the container's position does not matter.
                SlideContainers.RemoveIf(c => c.Slide == oldSlide);
            }
            else if (e.OldStartingIndex >= 0)
            {
                SlideContainers.RemoveAt(e.OldStartingIndex);
            }
        });
        e.NewItems?.Cast<IPropCue>().ForEach(t =>
        {
            // Post-increment gives each new cue the next position: with `NewStartingIndex` 3 and
            // two items, they go to 3 and 4.
            int i = index++;
            if (t.SlideAction is SlideAction { Slide: CustomSlide slide })
            {
                InsertSlide(slide, i);
            }
            
            SlideContainers.Insert(i, new PropCueContainer(t));
        });

        // `Slides` changed in place, so bindings on the property itself are told here.
        OnPropertyChanged(nameof(Slides));
    }

    /// <summary>
    /// Raised with the newly selected group's undo stack, or null when the group is cleared.
    /// </summary>
    public event Action<UndoStack> StackChanged;

    /// <summary>
    /// Proxies the selected slide's flag: reads false with no slide, and a set with no slide is
    /// dropped.
    /// </summary>
    public override bool UsePrimaryBackground
    {
        get => SelectedSlide?.UseBackgroundColor ?? false;
        set
        {
            if (SelectedSlide != null)
            {
                SelectedSlide.UseBackgroundColor = value;
            }
        }
    }

    protected override Color PrimaryBackgroundColor =>  SelectedSlide?.BackgroundColor ?? Colors.Transparent;

    /// <summary>
    /// Props use no secondary background: it always reads false and setting it does nothing.
    /// </summary>
    public override bool UseSecondaryBackground
    {
        get => false;
        set { }
    }

    /// <summary>
    /// The editor's title is the group's name: empty with no group, and a set with no group is
    /// ignored.
    /// </summary>
    public override string SelectedItemName
    {
        get => SelectedPropGroup?.Name ?? string.Empty;
        set
        {
            if (SelectedPropGroup != null)
            {
                SelectedPropGroup.Name = value;
                OnPropertyChanged(nameof(SelectedItemName));
            }
        }
    }

    

    /// <summary>
    /// Each getter builds a new `RelayCommand`; the duplicate, copy, cut and delete commands are
    /// enabled only while slides are selected.
    /// </summary>
    public override ICommand<TemplateSlide> AddCommand => new RelayCommand<TemplateSlide>(OnAddCommandExecuted);

    public override System.Windows.Input.ICommand DuplicateCommand => new RelayCommand<IPropCue>(OnDuplicateCommandExecuted,
        _ => SelectedSlides.Any());

    public override System.Windows.Input.ICommand CopyCommand => new RelayCommand(OnCopyCommandExecuted, () => SelectedSlides.Any());

    public override System.Windows.Input.ICommand CutCommand => new RelayCommand(OnCutCommandExecuted, () => SelectedSlides.Any());

    public override System.Windows.Input.ICommand PasteSlidesCommand => new RelayCommand(OnPasteCommandExecuted);

    public override System.Windows.Input.ICommand DeleteCommand => new RelayCommand(OnDeleteCommandExecuted, () => SelectedSlides.Any());

    public ICommand<IPropGroup> SelectPropGroupCommand => new RelayCommand<IPropGroup>(g =>
    {
        SelectedPropGroup = g;
    });

    public PropsEditorVM(IPropSource propSource, IEditorService editorService, IApp app, ITimerFactory timerFactory,
        IImport import, IProPresenterResourceService resourceService, IProcessHelper processHelper, IFileSystem fileSystem, IAdvanced advanced, IFlagService flagService,
        IGeneral general, IImportProcessFactory importProcessFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IMessageDialogService messageDialogService,
        ICurrentTime currentTime, IStickersWindowService stickersWindowService, IStickerMediaImporter stickerImporter, IStickerAnalyticEventsPublisher stickerAnalytics, IUiDispatcher uiDispatcher)
        : base(editorService, app, timerFactory, import, resourceService, processHelper, fileSystem, advanced, general, importProcessFactory, factoryProvider, transitionDescriptions, messageDialogService, flagService, currentTime, stickersWindowService, stickerImporter, stickerAnalytics, uiDispatcher)
    {
        // Subscribes to group-list changes and directory changes so the selected group can be
        // replaced when it disappears.
        _propSource = propSource;
        _propGroupCollection = resourceService.PropGroupCollection;
        propSource.PropCollectionChanged += OnPropCollectionChanged;
        _propGroupCollection.TargetDirectoryChanged += OnTargetDirectoryChanged;

        // Pairs `UseBackgroundColor` with `UsePrimaryBackground` and `Background`, and
        // `BackgroundColor` with `PrimaryBackgroundColor` and `Background`; these are the
        // properties here derived from the selected slide's background.
        LinkProperties(nameof(UseBackgroundColor), new[] {nameof(UsePrimaryBackground), nameof(Background)});
        LinkProperties(nameof(BackgroundColor), new[] {nameof(PrimaryBackgroundColor), nameof(Background)});
    }

    /// <summary>
    /// Returns early when the collection is unbound, when the selected group still exists, or when
    /// no group is selected and none was lost. Otherwise, for example after the selected group is
    /// deleted, it picks the first group and its first prop. If no group remains, `_lostPropGroup`
    /// stays true so the next change retries.
    /// </summary>
    private void OnPropCollectionChanged()
    {
        if (!_propGroupCollection.IsBound || (SelectedPropGroup is not null ? Groups.Contains(SelectedPropGroup) :
            !_lostPropGroup))
        {
            return;
        }

        SelectedPropGroup = Groups.FirstOrDefault();
        SelectedProp = SelectedPropGroup?.FirstOrDefault();
        _lostPropGroup = SelectedPropGroup is null;
    }

    /// <summary>
    /// Skips only when nothing is selected and nothing was lost. It prefers the group whose ID
    /// matches `App.SelectedPropGroupId` and falls back to the first group.
    /// </summary>
    private void OnTargetDirectoryChanged()
    {
        if (SelectedPropGroup is null && !_lostPropGroup)
        {
            return;
        }

        SelectedPropGroup = Groups.FirstOrDefault(g => g.ID == App.SelectedPropGroupId) ?? Groups.FirstOrDefault();
        SelectedProp = SelectedPropGroup?.FirstOrDefault();
        _lostPropGroup = SelectedPropGroup is null;
    }

    /// <summary>
    /// Inserts after the last selected slide, or appends when nothing is selected. With the
    /// selection ending at `Slides` index 2, `InsertProp` gets 3. The index counts positions in
    /// `Slides`, not in the group.
    /// </summary>
    private void OnAddCommandExecuted(TemplateSlide template)
    {
        CustomSlide last = OrderedSelectedSlides.LastOrDefault();
        int index = last == null ? -1 : Slides.IndexOf(last) + 1;

        if (index < 0)
        {
            SelectedPropGroup?.AddProp(template);
        }
        else
        {
            SelectedPropGroup?.InsertProp(template, index);
        }
    }

    /// <summary>
    /// Duplicates by copying the selection and pasting it straight back after the last selected
    /// slide.
    /// </summary>
    private void OnDuplicateCommandExecuted(IPropCue cue)
    {
        OnCopyCommandExecuted();
        OnPasteCommandExecuted();
    }

    private void OnCopyCommandExecuted()
    {
        ClipboardManagerHelper.CopyFromCollection(GetPropCueFromSlides(OrderedSelectedSlides).ToArray());
    }

    /// <summary>
    /// Finds, for each slide, the first cue of the selected group whose slide is that same
    /// instance. Slides with no cue, and every slide when no group is selected, are dropped by
    /// `NotNull`. Output follows input order.
    /// </summary>
    private IEnumerable<IPropCue> GetPropCueFromSlides(IEnumerable<CustomSlide> slides)
    {
        return slides.Select(s => SelectedPropGroup?.FirstOrDefault(p => (p.SlideAction as SlideAction)?.Slide == s))
            .NotNull();
    }

    /// <summary>
    /// Copy runs before delete, while the cues are still in the group and can still be found by
    /// slide.
    /// </summary>
    private void OnCutCommandExecuted()
    {
        OnCopyCommandExecuted();
        OnDeleteCommandExecuted();
    }

    /// <summary>
    /// Throws with no group. Pasting goes after the last selected slide, or at the group's count
    /// (the end) when nothing is selected.
    /// </summary>
    private void OnPasteCommandExecuted()
    {
        SelectedPropGroup.ThrowWhenNull();
        
        CustomSlide last = OrderedSelectedSlides.LastOrDefault();
        int index = last == null ? SelectedPropGroup.Count() : Slides.IndexOf(last) + 1;
        
        CustomSlide[] originalSelectedSlides = SelectedSlides.ToArray();
        // One undo entry wraps the paste. The first `Commit` carries a block that reselects the
        // original slides, and the second a block that reselects the pasted ones, each run inside
        // `AllowSelectionForBlock`.
        SelectedPropGroup.UndoStack?.BeginCommit(UndoActionTypes.PasteSlide.ToAction(false));

        // The paste runs between `StartIgnoringSelection` and `StopIgnoringSelection`, and only
        // afterwards are the pasted slides selected explicitly.
        StartIgnoringSelection();
        SelectedPropGroup.UndoStack?.Commit(() =>
            {
                AllowSelectionForBlock(() =>
                {
                    SelectSlides(originalSelectedSlides);
                });
            },
            () =>
            {
            });

        // Only pasted cues whose slide is a `CustomSlide` end up selected.
        CustomSlide[] pastedItems = PasteStrategy.PasteSlides(SelectedPropGroup, index).Select(c => c.SlideAction?.Slide).OfType<CustomSlide>().ToArray();

        StopIgnoringSelection();
        SelectSlides(pastedItems);
        
        SelectedPropGroup.UndoStack?.Commit(() => { },
            () =>
            {
                AllowSelectionForBlock(() =>
                {
                    SelectSlides(pastedItems);
                });
            });

        SelectedPropGroup.UndoStack?.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    private void OnDeleteCommandExecuted()
    {
        SelectedPropGroup.ThrowWhenNull();

        CustomSlide[] originalSelectedSlides = SelectedSlides.ToArray();
        // The slide to select after deletion: the neighbour `GetSlideAtOffset` gives for the first
        // selected slide, else the first slide outside the selection, else null. `First()` needs a
        // non-empty selection, which the command's enable check provides.
        CustomSlide previousSlide = SlideEditorVM.GetSlideAtOffset(Slides, OrderedSelectedSlides.First(), false) ?? Slides.Except(SelectedSlides).FirstOrDefault();

        SelectedPropGroup.UndoStack?.BeginCommit(UndoActionTypes.RemoveSlide.ToAction(false));

        StartIgnoringSelection();
        SelectedPropGroup.UndoStack?.Commit(() =>
            {
                AllowSelectionForBlock(() =>
                {
                    SelectSlides(originalSelectedSlides);
                });
            },
            () =>
            {
            });

        // Cues are resolved from the slides before removal, because after removal they can no
        // longer be matched.
        SelectedPropGroup.RemoveProps(GetPropCueFromSlides(OrderedSelectedSlides).ToArray());

        StopIgnoringSelection();
        SelectSlide(previousSlide);
        SelectedPropGroup.UndoStack?.Commit(() => { },
            () =>
            {
                AllowSelectionForBlock(() =>
                {
                    SelectSlide(previousSlide);
                });
            });

        SelectedPropGroup.UndoStack?.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    /// <summary>
    /// Keeps the inspector on the cue that owns the newly selected slide, and refreshes
    /// `Background`, which depends on that slide.
    /// </summary>
    protected override void OnSelectedSlideChanged(CustomSlide oldValue, CustomSlide newValue)
    {
        PropsInspectorVM.SelectedProp = GetPropCueFromSlides(newValue.ToEnumerable()).FirstOrDefault();
        OnPropertyChanged(nameof(Background));
    }

    protected override void OnDropSlidesCommand(DragDropCommandParameters<CustomSlide, PresentationBase> e)
    {
        SelectedPropGroup.ThrowWhenNull();

        // Dragged slides are sorted by current position. The index is the target's position, plus
        // 1 unless dropped before it. A target at 4 dropped after gives 5, and no target gives -1
        // or 0.
        CustomSlide[] slides = e.Items?.OrderBy(Slides.IndexOf).ToArray();
        int index = (e.TargetItem == null ? -1 : Slides.IndexOf(e.TargetItem)) + (e.DroppedBefore ? 0 : 1);

        CustomSlide[] originalSelectedSlides = SelectedSlides.ToArray();
        // Cues whose slides are among the dragged ones, in group order.
        IPropCue[] cues = SelectedPropGroup.Where(m => m.SlideAction != null && (slides?.Contains(m.SlideAction.Slide as CustomSlide) ?? false)).OrderBy(SelectedPropGroup.IndexOf).ToArray();

        SelectedPropGroup.UndoStack?.BeginCommit(UndoActionTypes.MoveSlides.ToAction(false));

        StartIgnoringSelection();
        SelectedPropGroup.UndoStack?.Commit(() =>
            {
                AllowSelectionForBlock(() =>
                {
                    SelectSlides(originalSelectedSlides);
                });
            },
            () =>
            {
            });

        // A copy-drop pastes clones at the index and switches `slides` to the clones' slides, so
        // the copies are selected. A move keeps the same slides.
        if (e.Copy)
        {
            cues = cues.CloneItems().ToArray();
            SelectedPropGroup.PasteInto(cues, index);
            slides = cues.Select(t => (CustomSlide)t.SlideAction!.Slide).ToArray();
        }
        else
        {
            SelectedPropGroup.MoveTo(cues, index);
        }
        
        StopIgnoringSelection();
        SelectSlides(slides);

        SelectedPropGroup.UndoStack?.Commit(() => { },
            () =>
            {
                AllowSelectionForBlock(() =>
                {
                    SelectSlides(slides);
                });
            });

        SelectedPropGroup.UndoStack?.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    /// <summary>
    /// Throws when no prop is selected; otherwise the selected cue is handed to the editor service
    /// to trigger.
    /// </summary>
    protected override void TriggerSelectedSlideCommandExecuted()
    {
        SelectedProp.ThrowWhenNull();
        EditorService.TriggerProp(SelectedProp);
    }
}
