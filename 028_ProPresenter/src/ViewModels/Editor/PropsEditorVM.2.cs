/*
 * View model for editing groups of prop cues. Selecting a group rebuilds `Slides` and
 * `SlideContainers` from its cues. It also subscribes to the group's collection changes, so later
 * inserts and removals in the group are mirrored into both lists. The add, copy, cut, paste,
 * delete, duplicate and drop commands act on the selected group through its own methods. Paste,
 * delete and drop follow one order: open an undo commit, ignore selection, commit a delegate that
 * restores the old selection, change the group, select the result, commit a delegate that selects
 * the result, then end the commit. Selecting a slide passes its matching cue to the inspector.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.Common.Nullability;
using Pro.Common.Time.Timer;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.Inspector;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor
{
    public class PropsEditorVM : SlideEditorVM, IPropsEditorVM, ProPresenter.UI.ViewModels.IPropsEditorVM
    {
        /// <summary>
        /// The group being edited; while it is set, `PropGroup_CollectionChanged` is subscribed to
        /// it.
        /// </summary>
        private IPropGroup _propGroup;
        private IPropCue _selectedProp;
        /// <summary>
        /// Assigned once in the constructor; it supplies the groups shown in `Groups`.
        /// </summary>
        private readonly IPropSource _propSource;

        public override CommandTargetType CommandTargetType => CommandTargetType.PropEditor;

        public IEnumerable<IPropGroup> Groups => _propSource.PropGroups;

        public IPropGroup SelectedPropGroup
        {
            get => _propGroup;
            // The callback gets the old and new group, and rebuilds both lists from scratch on
            // every change, including a change to null.
            set => SetValue(nameof(SelectedPropGroup), ref _propGroup, value, (o, n) =>
            {
                Slides.Clear();
                SlideContainers.Clear();

                // Unsubscribing the old group stops its later edits from reaching lists that now
                // belong to another group.
                if (o is not null)
                    o.CollectionChanged -= PropGroup_CollectionChanged;

                if (n is IPropGroup g)
                {
                    n.CollectionChanged += PropGroup_CollectionChanged;

                    // Every cue gets a container, but only cues holding a `CustomSlide` get a
                    // slide: for cues A (custom), B (none) and C (custom), `Slides` is [A, C] and
                    // `SlideContainers` is [A, B, C].
                    foreach (var prop in g)
                    {
                        if ((prop.SlideAction as SlideAction)?.Slide is CustomSlide customSlide)
                            Slides.Add(customSlide);

                        SlideContainers.Add(new PropCueContainer(prop));
                    }

                    // With an empty group this selects null.
                    SelectSlide(Slides.FirstOrDefault());

                    // Raised only when the new group is non-null, so clearing the selection does
                    // not announce a stack.
                    StackChanged?.Invoke(g.UndoStack);
                }

                // Raised in every case, since the name comes from the selected group.
                OnPropertyChanged(nameof(SelectedItemName));
            });
        }

        public IPropCue SelectedProp
        {
            get => _selectedProp;
            set => SetValue(nameof(SelectedProp), ref _selectedProp, value, (o, n) =>
            {
                // A cue whose action is not a `SlideAction` holding a `CustomSlide` selects null.
                SelectSlide((n?.SlideAction as SlideAction)?.Slide as CustomSlide);
            });
        }

        private void PropGroup_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Counter for new items, starting at the group position the change reports.
            int insertIndex = e.NewStartingIndex;
            // Old items are handled before new ones, so a replace first removes and then inserts.
            e.OldItems?.Cast<IPropCue>().ForEach(t =>
            {
                var slide = (t.SlideAction as SlideAction)?.Slide as CustomSlide;

                if (slide is not null)
                    Slides.Remove(slide);

                // Containers are matched by slide; a cue without a CustomSlide is matched by its
                // position instead.
                if (slide is not null)
                    SlideContainers.RemoveIf(c => c.Slide == slide);
                else if (e.OldStartingIndex >= 0)
                    SlideContainers.RemoveAt(e.OldStartingIndex);
            });

            e.NewItems?.Cast<IPropCue>().ForEach(t =>
            {
                // Each new cue takes the next position: two cues added at 3 go to 3 and 4. The
                // same group position is passed to both `InsertSlide` and
                // `SlideContainers.Insert`.
                int index = insertIndex++;
                var slide = (t.SlideAction as SlideAction)?.Slide as CustomSlide;
                if (slide is not null)
                    InsertSlide(slide, index);

                SlideContainers.Insert(index, new PropCueContainer(t));
            });

            // Raised once after both loops rather than per item.
            OnPropertyChanged(nameof(Slides));
        }

        public override bool UsePrimaryBackground
        {
            // False when no slide is selected.
            get => SelectedSlide?.UseBackgroundColor ?? false;
            set
            {
                if (SelectedSlide is not null)
                    SelectedSlide.UseBackgroundColor = value;
            }
        }

        /// <summary>
        /// Transparent when no slide is selected.
        /// </summary>
        protected override Color PrimaryBackgroundColor => SelectedSlide?.BackgroundColor ?? Colors.Transparent;

        public override bool UseSecondaryBackground
        {
            // Props have no secondary background: the getter always returns false and the setter
            // ignores the value.
            get => false;
            set { }
        }

        public override string SelectedItemName
        {
            // Empty string when no group is selected.
            get => SelectedPropGroup?.Name ?? string.Empty;
            set
            {
                // Renaming with no group selected does nothing and raises no notification.
                if (SelectedPropGroup is not null)
                {
                    SelectedPropGroup.Name = value;
                    OnPropertyChanged(nameof(SelectedItemName));
                }
            }
        }

        public ObservableCollection<SlideContainerBase> SlideContainers { get; } = [];

        /// <summary>
        /// Each command property builds a new command object on every read.
        /// </summary>
        public override ICommand<TemplateSlide> AddCommand => new RelayCommand<TemplateSlide>(OnAddCommandExecuted);
        public override System.Windows.Input.ICommand DuplicateCommand => new OptionalParameterRelayCommand<IPropCue>(OnDuplicateCommandExecuted);

        public override System.Windows.Input.ICommand CopyCommand => new RelayCommand(OnCopyCommandExecuted);
        public override System.Windows.Input.ICommand CutCommand => new RelayCommand(OnCutCommandExecuted);
        public override System.Windows.Input.ICommand PasteSlidesCommand => new RelayCommand(OnPasteCommandExecuted);
        public override System.Windows.Input.ICommand DeleteCommand => new RelayCommand(OnDeleteCommandExecuted);
        /// <summary>
        /// Selecting through this command goes through the `SelectedPropGroup` setter, so the lists
        /// are rebuilt.
        /// </summary>
        public ICommand<IPropGroup> SelectPropGroupCommand => new RelayCommand<IPropGroup>(g =>
            {
                SelectedPropGroup = g;
            });

        /// <summary>
        /// Carries the undo stack of a newly selected group.
        /// </summary>
        public event Action<UndoStack> StackChanged;

        /// <summary>
        /// Only `propSource` is kept here; every other dependency goes to the base editor.
        /// </summary>
        public PropsEditorVM(IPropSource propSource,
                             IEditorService editorService,
                             IApp app,
                             ITimerFactory timerFactory,
                             IImport import,
                             IProPresenterResourceService resourceService,
                             IProcessHelper processHelper,
                             System.IO.Abstractions.IFileSystem fileSystem,
                             IAdvanced advanced,
                             Pro.Common.FeatureFlag.IFlagService flagService,
                             IGeneral general,
                             IImportProcessFactory importProcessFactory,
                             IProPresenterDOFactoryProvider factoryProvider,
                             ITransitionDescriptionCollection transitionDescriptions,
                             IMessageDialogService messageDialogService,
                             ICurrentTime currentTime,
                             IStickersWindowService stickersWindowService,
                             IStickerMediaImporter stickerImporter,
                             IStickerAnalyticEventsPublisher stickerAnalytics)
            : base(editorService, app, timerFactory, import, resourceService, processHelper, fileSystem, advanced, general, importProcessFactory, factoryProvider, transitionDescriptions, messageDialogService, flagService, currentTime, stickersWindowService, stickerImporter, stickerAnalytics)
        {
            _propSource = propSource;

            // Links the slide's `UseBackgroundColor` and `BackgroundColor` names to the view-model
            // properties that read them.
            LinkProperties(nameof(ProPresenter.DO.Slide.SlideBase.UseBackgroundColor), [nameof(UsePrimaryBackground), nameof(Background)]);
            LinkProperties(nameof(ProPresenter.DO.Slide.SlideBase.BackgroundColor), [nameof(PrimaryBackgroundColor), nameof(Background)]);
        }

        private void OnAddCommandExecuted(TemplateSlide template)
        {
            // The new prop goes right after the last selected slide: with that slide at index 2 it
            // is inserted at 3. With nothing selected the index is -1, and the prop is appended
            // instead.
            var lastSlide = OrderedSelectedSlides.LastOrDefault();
            var index = lastSlide is null ? -1 : Slides.IndexOf(lastSlide) + 1;
            if (index < 0)
            {
                SelectedPropGroup?.AddProp(template);
                return;
            }

            SelectedPropGroup?.InsertProp(template, index);
        }

        private void OnDuplicateCommandExecuted(IPropCue cue)
        {
            // The cue argument is not used: the current selection is copied to the clipboard, then
            // pasted after itself.
            OnCopyCommandExecuted();
            OnPasteCommandExecuted();
        }

        private void OnCopyCommandExecuted()
        {
            ClipboardManagerHelper.CopyFromCollection(GetPropCueFromSlides(OrderedSelectedSlides));
        }

        private IEnumerable<IPropCue> GetPropCueFromSlides(IEnumerable<CustomSlide> slides)
        {
            // Each slide maps to the first cue in the group whose action holds it. Slides with no
            // matching cue, or any slide when no group is selected, yield null and are dropped.
            return slides
                   .Select(s => SelectedPropGroup?.FirstOrDefault(p => (p.SlideAction as SlideAction)?.Slide == s))
                   .NotNull();
        }

        private void OnCutCommandExecuted()
        {
            OnCopyCommandExecuted();
            OnDeleteCommandExecuted();
        }

        private void OnPasteCommandExecuted()
        {
            // Throws when no group is selected.
            SelectedPropGroup.ThrowWhenNull();

            // Pasted items go just after the last selected slide, or at the top when none is
            // selected.
            var anchor = Slides.IndexOf(OrderedSelectedSlides.LastOrDefault()) + 1;
            // Snapshot taken before the paste changes the selection, so the first commit delegate
            // can restore it.
            var originalSelectedSlides = SelectedSlides.ToArray();

            // Everything up to `EndCommit` is grouped under one undo action of type
            // `AppendingFromLibrary`.
            SelectedPropGroup.UndoStack?.BeginCommit(UndoActionTypes.AppendingFromLibrary.ToAction());
            StartIgnoringSelection();
            // Registered before the paste: the first delegate re-selects the slides selected
            // beforehand, and the second does nothing.
            SelectedPropGroup.UndoStack?.Commit(() =>
            {
                AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
            }, () =>
            {
            });

            // Only pasted cues that hold a `CustomSlide` are kept for selection.
            var pastedItems = PasteStrategy.PasteSlides<IPropGroup, IPropCue>(SelectedPropGroup, anchor)
                .Select(c => (c.SlideAction as SlideAction)?.Slide)
                .OfType<CustomSlide>().ToArray();

            StopIgnoringSelection();
            SelectSlides(pastedItems);

            // Registered after the paste, mirroring the earlier commit: here the second delegate
            // re-selects the pasted slides.
            SelectedPropGroup.UndoStack?.Commit(() =>
            {
            }, () =>
            {
                AllowSelectionForBlock(() => SelectSlides(pastedItems));
            });
            
            // `EndCommit` is handed both selection toggles to use around its own work.
            SelectedPropGroup.UndoStack?.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
        }

        private void OnDeleteCommandExecuted()
        {
            SelectedPropGroup.ThrowWhenNull();
            // Returns before any undo commit is opened when nothing is selected.
            if (!OrderedSelectedSlides.Any())
                return;

            // Uses the slide `GetSlideAtOffset` gives for the first selected slide, else the first
            // unselected slide. It can be null when every slide is selected, and then nothing
            // stays selected.
            var previousSlide = GetSlideAtOffset(Slides, OrderedSelectedSlides.First(), false) ?? Slides.Except(SelectedSlides).FirstOrDefault();
            var originalSelectedSlides = SelectedSlides.ToArray();

            SelectedPropGroup.UndoStack?.BeginCommit(UndoActionTypes.SlidesRemovedByTrashCan.ToAction());
            StartIgnoringSelection();

            SelectedPropGroup.UndoStack?.Commit(() =>
            {
                AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
            }, () =>
            {
            });

            // Only cues found for the selected slides are removed.
            SelectedPropGroup.RemoveProps(GetPropCueFromSlides(OrderedSelectedSlides).ToArray(), true);

            StopIgnoringSelection();
            SelectSlide(previousSlide);

            SelectedPropGroup.UndoStack?.Commit(() =>
            {
            }, () =>
            {
                AllowSelectionForBlock(() => SelectSlide(previousSlide));
            });

            SelectedPropGroup.UndoStack?.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
        }

        protected override void OnSelectedSlideChanged(CustomSlide oldValue, CustomSlide newValue)
        {
            // The inspector gets the cue holding the new slide, or null when no cue matches.
            PropsInspectorVM.SelectedProp = GetPropCueFromSlides(newValue.ToEnumerable()).FirstOrDefault();

            OnPropertyChanged(nameof(Background));
        }

        protected override void OnDropSlidesCommand(DragDropCommandParameters<CustomSlide, PresentationBase> e)
        {
            SelectedPropGroup.ThrowWhenNull();

            // Dragged slides are put in their current order in `Slides`.
            var selectedSlides = e.Items?.OrderBy(Slides.IndexOf).ToArray();

            // Target at 4 gives 4 when dropped before and 5 when dropped after. With no target it
            // gives 0 when `DroppedBefore` is false and -1 otherwise.
            var insertIndex = (e.TargetItem is null ? -1 : Slides.IndexOf(e.TargetItem)) + (e.DroppedBefore is false ? 1 : 0);
            var originalSelectedSlides = SelectedSlides.ToArray();
            // The cues holding the dragged slides, in group order.
            var props = SelectedPropGroup.Where(m => m.SlideAction is not null && selectedSlides?.Contains((m.SlideAction as SlideAction)?.Slide) == true)
                .OrderBy(SelectedPropGroup.IndexOf).ToArray();

            SelectedPropGroup.UndoStack?.BeginCommit(UndoActionTypes.ThumbnailOrderChanged.ToAction());
            StartIgnoringSelection();
            SelectedPropGroup.UndoStack?.Commit(() =>
            {
                AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
            }, () =>
            {
            });

            if (e.Copy)
            {
                // A copy drop pastes clones, and the selection switches to their slides. The cast
                // expects each clone's action to be a `SlideAction` holding a `CustomSlide`.
                props = props.CloneItems().ToArray();
                SelectedPropGroup.PasteInto(props, insertIndex);
                selectedSlides = props.Select(t => (CustomSlide)((SlideAction)t.SlideAction).Slide).ToArray();
            }
            else
            {
                // A move keeps the same cues, so `selectedSlides` still names the moved slides.
                SelectedPropGroup.MoveTo(props, insertIndex);
            }

            StopIgnoringSelection();
            SelectSlides(selectedSlides);

            SelectedPropGroup.UndoStack?.Commit(() =>
            {
            }, () =>
            {
                AllowSelectionForBlock(() => SelectSlides(selectedSlides));
            });
            
            SelectedPropGroup.UndoStack?.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
        }

        protected override void TriggerSelectedSlideCommandExecuted()
        {
            // Throws when no prop is selected; otherwise the selected cue is handed to
            // `EditorService.TriggerProp`.
            SelectedProp.ThrowWhenNull();
            EditorService.TriggerProp(SelectedProp);
        }
    }
}
