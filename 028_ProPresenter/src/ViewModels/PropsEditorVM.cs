/*
 * Backs the props editor by mirroring the chosen prop group into two lists in the same order:
 * Slides holds each cue's custom slide and SlideContainers holds a PropCueContainer per cue. The
 * group's CollectionChanged event keeps both lists in step with the group. Copy, cut and delete
 * map the selected slides back to cues by slide reference, and add and paste act on the group
 * itself. Paste and delete wrap their change in one commit on the group's own UndoStack, along
 * with blocks that restore the selection. Switching groups publishes the new stack through
 * StackChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Serialization;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Props;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.SlideEditor;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels;
using System.IO.Abstractions;

namespace ProPresenter.ViewModels
{
    public class PropsEditorVM : SlideEditorVM, IPropsEditorVM
    {
        private IPropGroup _propGroup;
        private IPropCue _selectedProp;
        private readonly IPropSource _propSource;

        public override CommandTargetType CommandTargetType => CommandTargetType.PropsEditor;

        public ObservableCollection<SlideContainerBase> SlideContainers { get; } = new ObservableCollection<SlideContainerBase>();
        public IEnumerable<IPropGroup> Groups => _propSource.PropGroups;
        public IPropGroup SelectedPropGroup
        {
            get => _propGroup;
            // Both lists are cleared and the CollectionChanged handler moves from the old group to
            // the new one, so only the current group's edits reach this view. A stale subscription
            // would let a previously selected group rewrite these lists. Setting null leaves both
            // lists empty and raises no StackChanged.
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

                    // Cues are added in the group's order so one index means the same cue in both
                    // lists; a cue whose slide is not a CustomSlide passes null to Slides.Add.
                    foreach (var cue in n)
                    {
                        Slides.Add(cue.SlideAction.Slide as DO.Slide.Custom.CustomSlide);
                        SlideContainers.Add(new PropCueContainer(cue));
                    }

                    // The first slide is selected, or null for an empty group, and only then are
                    // listeners handed this group's undo stack.
                    SelectSlide(Slides.FirstOrDefault());
                    StackChanged?.Invoke(n.UndoStack);
                }
                OnPropertyChanged(nameof(SelectedItemName));
            });
        }

        public IPropCue SelectedProp
        {
            get => _selectedProp;
            set => SetValue(nameof(SelectedProp), ref _selectedProp, value, (o, n) =>
            {
                // Choosing a cue selects its slide; a slide that is not a CustomSlide reaches
                // SelectSlide as null.
                SelectSlide(n.SlideAction.Slide as DO.Slide.Custom.CustomSlide);
            });
        }

        /// <summary>
        /// Removals are handled before insertions. New cues go in from NewStartingIndex onward, one
        /// slot each. For example, three new cues at index 2 land at 2, 3 and 4. Containers are
        /// matched to removed cues by slide reference, or by position for a cue without a custom slide.
        /// </summary>
        private void PropGroup_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // For a pure removal NewItems is null, so the -1 that NotifyCollectionChangedEventArgs
            // gives for NewStartingIndex is never read.
            var index = e.NewStartingIndex;
            e.OldItems?.Cast<IPropCue>().ForEach(t =>
            {
                Slides.Remove(t.SlideAction.Slide as DO.Slide.Custom.CustomSlide);
                if (t.SlideAction.Slide is DO.Slide.Custom.CustomSlide slide)
                    SlideContainers.RemoveIf(c => c.Slide == slide);
                else if (e.OldStartingIndex >= 0)
                    SlideContainers.RemoveAt(e.OldStartingIndex);
            });

            e.NewItems?.Cast<IPropCue>().ForEach(t =>
            {
                InsertSlide(t.SlideAction.Slide as DO.Slide.Custom.CustomSlide, index);
                SlideContainers.Insert(index++, new PropCueContainer(t));
            });

            // Slides is changed in place rather than replaced, so its change is announced here by
            // name.
            OnPropertyChanged(nameof(Slides));
        }

        /// <summary>
        /// The primary background reads and writes the selected slide; with no slide selected the
        /// getter gives false and the setter does nothing.
        /// </summary>
        public override bool UsePrimaryBackground { get => SelectedSlide?.UseBackgroundColor ?? false; set { if (SelectedSlide != null) { SelectedSlide.UseBackgroundColor = value; } } }
        protected override Color PrimaryBackgroundColor => SelectedSlide?.BackgroundColor ?? Colors.Transparent;
        /// <summary>
        /// The secondary background is always off here and writes to it are ignored.
        /// </summary>
        public override bool UseSecondaryBackground { get => false; set { } }

        public event Action<UndoStack> StackChanged;

        /// <summary>
        /// The editor's item name is the group name; with no group selected it reads as empty and a
        /// new value is dropped.
        /// </summary>
        public override string SelectedItemName { get => SelectedPropGroup?.Name ?? string.Empty; set { if (SelectedPropGroup != null) { SelectedPropGroup.Name = value; OnPropertyChanged(nameof(SelectedItemName)); } } }

        /// <summary>
        /// Each read of a command property builds a new RelayCommand.
        /// </summary>
        public ICommand<IPropGroup> SelectPropGroupCommand => new RelayCommand<IPropGroup>(g => { SelectedPropGroup = g; });

        /// <summary>
        /// The template slide argument is ignored, and adding goes only through the group's
        /// AddProp.
        /// </summary>
        public override ICommand<TemplateSlide> AddCommand => new RelayCommand<TemplateSlide>((_) => { OnAddCommandExecuted(); });
        public override ICommand DuplicateCommand => new RelayCommand<IPropCue>(OnDuplicateCommandExecuted);
        public override ICommand CopyCommand => new RelayCommand(OnCopyCommandExecuted);
        public override ICommand CutCommand => new RelayCommand(OnCutCommandExecuted);
        public override ICommand PasteSlidesCommand => new RelayCommand(OnPasteCommandExecuted);
        public override ICommand DeleteCommand => new RelayCommand(OnDeleteCommandExecuted);

        public PropsEditorVM(IPropSource propSource, IEditorService editorService, IApp app, ITimerFactory timerFactory,
            IImport import, IProPresenterResourceService resourceService, IProcessHelper processHelper, IFileSystem fileSystem)
            : base(editorService, app, timerFactory, import, resourceService, processHelper, fileSystem)
        {
            _propSource = propSource;

            LinkProperties(nameof(UseBackgroundColor), nameof(UsePrimaryBackground), nameof(Background));
            LinkProperties(nameof(BackgroundColor), nameof(PrimaryBackgroundColor), nameof(Background));
        }

        private void OnAddCommandExecuted()
        {
            SelectedPropGroup?.AddProp();
        }
        /// <summary>
        /// The cue argument is ignored. Duplicating copies the current selection and pastes it just
        /// after the last selected slide, which also overwrites the clipboard.
        /// </summary>
        private void OnDuplicateCommandExecuted(IPropCue cue)
        {
            OnCopyCommandExecuted();
            OnPasteCommandExecuted();
        }

        private void OnCopyCommandExecuted()
        {
            ClipboardManagerHelper.CopyFromCollection(GetPropCueFromSlides(OrderedSelectedSlides));
        }

        /// <summary>
        /// Each slide maps to the first cue in the selected group whose slide is that same object,
        /// and a slide with no such cue gives null. The query is lazy, so it reads the group as it
        /// stands when enumerated.
        /// </summary>
        private IEnumerable<IPropCue> GetPropCueFromSlides(IEnumerable<DO.Slide.Custom.CustomSlide> slides)
        {
            return slides.Select(s => SelectedPropGroup.FirstOrDefault(p => p.SlideAction.Slide == s));
        }

        /// <summary>
        /// Copy must run before delete, or the selection would already be gone.
        /// </summary>
        private void OnCutCommandExecuted()
        {
            OnCopyCommandExecuted();
            OnDeleteCommandExecuted();
        }

        private void OnPasteCommandExecuted()
        {
            // Pasting goes after the last selected slide; if that slide is at index 3, items go in
            // from 4. If IndexOf finds nothing it gives -1, so the paste starts at 0.
            var index = Slides.IndexOf(OrderedSelectedSlides.LastOrDefault()) + 1;
            var originalSelectedSlides = SelectedSlides.ToArray();

            // The Commit before the paste carries a block that reselects the original slides. The
            // Commit after it carries a block that reselects the pasted slides, so both sides of
            // the undo entry can restore selection.
            SelectedPropGroup.UndoStack.BeginCommit(UndoActionTypes.PasteSlide.ToAction());

            StartIgnoringSelection();
            SelectedPropGroup.UndoStack.Commit(() =>
            {
                AllowSelectionForBlock(() =>
                {

                    SelectSlides(originalSelectedSlides);
                });
            }, () => { });

            // Only pasted cues whose slide is a CustomSlide become selectable results.
            var pastedItems = PasteStrategy.PasteSlides(SelectedPropGroup, index).Select(c => c.SlideAction.Slide).OfType<DO.Slide.Custom.CustomSlide>().ToArray();

            StopIgnoringSelection();
            SelectSlides(pastedItems);

            SelectedPropGroup.UndoStack.Commit(() => { }, () =>
            {
                AllowSelectionForBlock(() =>
                {
                    //Restore selected slides
                    SelectSlides(pastedItems);
                });
            });

            // EndCommit closes the entry opened above and is given the same ignore/stop calls that
            // bracket the change here.
            SelectedPropGroup.UndoStack.EndCommit(() => { StartIgnoringSelection(); }, () => { StopIgnoringSelection(); }, recordingChanges: true);
        }

        private void OnDeleteCommandExecuted()
        {
            // With nothing selected, nothing is removed and no undo entry is opened.
            if (!OrderedSelectedSlides.Any())
            {
                return;
            }

            // The slide to select afterwards is chosen before removal, while it is still in
            // Slides. It is GetSlideAtOffset's result from the first selected slide, or else the
            // first unselected slide.
            var previousSlide = GetSlideAtOffset(Slides, OrderedSelectedSlides.First(), false) ?? Slides.Except(SelectedSlides).FirstOrDefault();

            var originalSelectedSlides = SelectedSlides.ToArray();

            SelectedPropGroup.UndoStack.BeginCommit(UndoActionTypes.RemoveSlide.ToAction());

            StartIgnoringSelection();

            SelectedPropGroup.UndoStack.Commit(() => { AllowSelectionForBlock(() => { SelectSlides(originalSelectedSlides); }); }, () => { });

            // The cue lookup is made into an array before RemoveProps, so the lazy query does not
            // run against the group while it changes.
            SelectedPropGroup.RemoveProps(GetPropCueFromSlides(OrderedSelectedSlides).ToArray());

            StopIgnoringSelection();
            SelectSlide(previousSlide);

            SelectedPropGroup.UndoStack.Commit(() => { }, () => { AllowSelectionForBlock(() => { SelectSlide(previousSlide); }); });
            SelectedPropGroup.UndoStack.EndCommit(() => { StartIgnoringSelection(); }, () => { StopIgnoringSelection(); }, recordingChanges: true);
        }

        /// <summary>
        /// Each new selection is mapped to its cue for the inspector, and Background is announced
        /// again because it reads the selected slide.
        /// </summary>
        protected override void OnSelectedSlideChanged(DO.Slide.Custom.CustomSlide oldValue, DO.Slide.Custom.CustomSlide newValue)
        {
            PropsInspectorVM.SelectedProp = GetPropCueFromSlides(newValue.ToEnumerable()).FirstOrDefault();
            OnPropertyChanged(nameof(Background));
        }

        /// <summary>
        /// The SelectedProp field is what gets triggered.
        /// </summary>
        protected override void TriggerSelectedSlideCommandExecuted()
        {
            EditorService.TriggerProp(SelectedProp);
        }
    }
}
