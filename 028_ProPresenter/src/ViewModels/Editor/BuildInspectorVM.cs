/*
 * Backs a build inspector: it links the caller's shared list of selected slide elements to a
 * selection of builds taken from the current BuildCollection. Through it the UI sets build-in and
 * build-out transitions, start mode, delay, reveal type and reveal-from index. Setting Builds
 * subscribes to the collection's events, which regroup and renumber the builds. Changes to the
 * element list add or remove those elements' builds from SelectedBuilds. Edits are wrapped in a
 * commit on the collection's UndoStack, and NotifyPropertyChanges then re-raises every dependent
 * property and re-checks the reveal-from menu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.Text;
using Pro.UI.Components;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Transitions;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor
{
    public class BuildInspectorVM : NotifyPropertyChangedBase, IBuildInspectorVM
    {
        /// <summary>
        /// Used only by the Delivery setter to confirm removing text scrolling or gradient fills;
        /// the constructor falls back to a new BuildInspectorPrompt when none is passed.
        /// </summary>
        private readonly IBuildInspectorPrompt _prompt;

        // -- UNDO HANDLING -- //
        private UndoStack UndoStack => Builds?.UndoStack;

        // -- SELECTED BUILDS -- //
        private IBuild SelectedBuild => SelectedBuilds.FirstOrDefault();
        
        // -- FIELDS -- //
        private CustomSlide _selectedSlide;
        private BuildCollection _builds;
        /// <summary>
        /// Set while OnSelectBuildsCommand rewrites SelectedElements, so OnSelectedElementsChanged
        /// does not rebuild SelectedBuilds from the elements' builds while that happens.
        /// </summary>
        private bool _ignoreSelectionChanges;
        private EditMode _editMode;

        // -- PROPERTIES -- //
        public SlideElementBase SelectedElement => SelectedElements.FirstOrDefault();

        public CustomSlide SelectedSlide
        {
            get => _selectedSlide;
            // Passes the new slide's selected transition to SlideTransitionHandler; a null slide
            // passes null.
            set => SetValue(ref _selectedSlide, value, (_, n) => SlideTransitionHandler.ActivateTransition(n?.SelectedTransition));
        }

        public BuildCollection Builds
        {
            get => _builds;
            // Unhooks the old collection so its events stop reaching this instance. Groups and the
            // index map are recomputed only for a non-null collection, so setting null leaves
            // their previous contents in place.
            set => SetValue(ref _builds, value, (o, n) =>
            {
                if (o != null)
                {
                    o.BuildPropertyChanged -= OnBuildChanged;
                    o.CollectionChanged    -= Builds_CollectionChanged;
                }
                if (n != null)
                {
                    n.BuildPropertyChanged += OnBuildChanged;
                    n.CollectionChanged    += Builds_CollectionChanged;
                    UpdateBuildGroups();
                    RebuildIndexMap();
                }
            });
        }

        /// <summary>
        /// Rows of builds for display, filled by UpdateBuildGroups.
        /// </summary>
        public ObservableCollection<ObservableCollection<IBuild>> BuildGroups { get; } = new();
        public ObservableCollection<IBuild> SelectedBuilds { get; } = new();
        /// <summary>
        /// The caller owns this collection; this class both listens to it and rewrites it when
        /// builds are clicked.
        /// </summary>
        public ObservableCollection<SlideElementBase> SelectedElements { get; }

        public bool ShowBuildFrom
        {
            get
            {
                if (EditMode == EditMode.Template)
                {
                    // In template mode the build-from choice depends only on the reveal type, not on
                    // child builds.
                    return Delivery == RevealType.Bullet;
                }
                // Outside template mode the picker shows only when the first selected element is a
                // ClosedBezierPath with at least one child build.
                return SelectedElement is ClosedBezierPath child && child.ChildBuilds.Any();
            }
        }

        public IEnumerable<IBuild> BuildFromPoints
        {
            get
            {
                // Position 0 of the sequence is the build-in and position k is ChildBuilds[k-1],
                // which matches how RevealFromIndex is read and written below.
                if (!ShowBuildFrom) yield break;
                if (SelectedElement?.BuildIn != null) yield return SelectedElement.BuildIn;
                foreach (var point in (SelectedElement as ClosedBezierPath)?.ChildBuilds ?? Enumerable.Empty<ChildBuild>()) yield return point;
            }
        }

        public IBuild SelectedBuildFromPoint
        {
            get
            {
                if (SelectedElement is not ClosedBezierPath child) return null;
                // RevealFromIndex 0 asks for element -1, which ElementAtOrDefault turns into null,
                // so the build-in is returned; RevealFromIndex 2 returns ChildBuilds[1].
                return (IBuild?)child.ChildBuilds.ElementAtOrDefault(child.RevealFromIndex - 1) ?? child.BuildIn;
            }
            private set
            {
                if (SelectedElement is ClosedBezierPath child)
                {
                    // IndexOf gives -1 for the build-in or any build that is not a child build, so
                    // the stored index becomes 0 (reveal from the build-in); ChildBuilds[0] stores
                    // 1.
                    child.RevealFromIndex = child.ChildBuilds.IndexOf(value) + 1;
                    OnPropertyChanged(nameof(SelectedBuildFromPoint));
                }
            }
        }

        public bool AnySelectedBuilds => SelectedBuilds.Any();

        public ssAPIOutput OutputController { get; }

        public TransitionParameters BuildInTransition
        {
            get
            {
                var transition = SelectedElement?.BuildIn?.SelectedTransition;
                // Each read also activates the transition in its handler, so the handler follows
                // the first selected element whenever the UI re-reads this property.
                BuildInTransitionHandler.ActivateTransition(transition);
                return transition;
            }
            set
            {
                if (SelectedElement?.BuildIn?.SelectedTransition == value) return;
                // A null value removes the build-ins of every selected element, not only the
                // first.
                if (value == null) RemoveBuild(true);
                else
                {
                    // AddBuild is lazy, so ToArray is what runs it and its undo commit. Only newly
                    // created builds become the selection; if every element already had a
                    // build-in, SelectBuilds gets an empty set and keeps the current selection.
                    SelectBuilds(AddBuild(value, true).ToArray());
                    // A text-animation build-in does not coexist with build-outs, so if any
                    // selected element has a build-out, build-outs are removed from all selected
                    // elements.
                    if (IsTextAnimation(value) && SelectedElements.Any(element => element.BuildOut != null))
                    {
                        RemoveBuild(false);
                    }
                }
                // Turns selected WithPrevious builds into OnClick outside template mode.
                UpdateStartMode();
                NotifyPropertyChanges();
            }
        }

        public TransitionParameters BuildOutTransition
        {
            get
            {
                var transition = SelectedElement?.BuildOut?.SelectedTransition;
                BuildOutTransitionHandler.ActivateTransition(transition);
                return transition;
            }
            set
            {
                if (SelectedElement?.BuildOut?.SelectedTransition == value) return;
                if (value == null) RemoveBuild(false);
                else SelectBuilds(AddBuild(value, false).ToArray());

                UpdateStartMode();
                NotifyPropertyChanges();
            }
        }

        public RevealType Delivery
        {
            // Elements with no selection report None.
            get => SelectedElement?.RevealType ?? RevealType.None;
            private set
            {
                var shouldRemoveTextScrolling = false;
                var shouldRemoveFills = false;
                // None (all at once) skips both prompts, so text scrolling and gradient fills are kept; any
                // other reveal type asks first, and declining either prompt cancels the whole
                // change before anything is committed.
                if (value != RevealType.None)
                {
                    /* Text drawing and text scrolling don't currently mix.  Text scrolling scrolls the entire thing as a single unit,
                     * revealing the text takes place programmatically.*/
                    if (SelectedElements.AnyOf((ClosedBezierPath e) => { return e.TextScroller.ShouldScrollText; }))
                    {
                        shouldRemoveTextScrolling = true;
                        if (!_prompt.ConfirmRemoveTextScrolling())
                        {
                            return;
                        }
                    }
                    
                    if (SelectedElements.OfType<ClosedBezierPath>().Any((e) => { return e.Text.Any((p) => { return p.Any(HasGradientFill); }); }))
                    {
                        shouldRemoveFills = true;
                        if (!_prompt.ConfirmRemoveTextFill())
                        {
                            return;
                        }
                    }
                }
                
                // One undo commit covers the reveal-type change, any build-ins created and any
                // text scrolling or fills removed, across all selected elements.
                UndoStack?.BeginCommit(UndoActionTypes.ElementRevealType.ToAction());
                var builds = new List<Build>();
                // A build-in using the cut transition's preset parameters is created for elements
                // that have none; with no cut transition available, such elements are skipped and
                // keep their old reveal type.
                var cutParameters = BuildInTransitionHandler.Set.CutTransition?.Preset.Parameters;
                foreach (var element in SelectedElements)
                {
                    // With no collection set, elements get the reveal type without any build-in
                    // being created.
                    if (Builds != null && element.BuildIn == null)
                    {
                        if (cutParameters == null) continue;
                        // ToOwnedCopy gives each new build its own copy of the parameters rather
                        // than the shared preset.
                        builds.Add(Builds.AddBuildIn(element, cutParameters.ToOwnedCopy()));
                    }
                    element.RevealType = value;

                    if (element is ClosedBezierPath child)
                    {
                        if (shouldRemoveTextScrolling)
                        {
                            child.TextScroller.ShouldScrollText = false;
                        }

                        if (shouldRemoveFills)
                        {
                            // Both flags are set from the selection as a whole, so scrolling and
                            // gradient removal apply to every selected ClosedBezierPath, including
                            // ones that had neither.
                            child.Text.IterateRuns(Pro.Text.Range.All, true, (run) =>
                            {
                                // Only gradient runs are replaced; other fills stay as they are.
                                if (HasGradientFill(run))
                                    run.Settings.Fill = new SolidTextFill();
                            });
                        }
                    }
                }
                // Newly created build-ins are appended to the current selection rather than
                // replacing it.
                SelectedBuilds.AddRange(builds);

                UpdateStartMode();
                UndoStack?.EndCommit(setUnchanged: true);

                // Only these three notifications are raised here, not the full
                // NotifyPropertyChanges set.
                OnPropertyChanged(nameof(Delivery));
                OnPropertyChanged(nameof(SelectedBuildFromPoint));
                OnPropertyChanged(nameof(ShowBuildFrom));
            }
        }

        /// <summary>
        /// Reveal type is offered only once the first selected element has a build-in.
        /// </summary>
        public bool ShowDelivery => SelectedElement?.BuildIn != null;

        public IEnumerable<StartMode> AvailableStartMode
        {
            get
            {
                // Yields nothing without a collection, an empty collection or an empty selection.
                if (Builds == null || Builds.Empty() || SelectedBuilds.Empty()) yield break;

                // WithPrevious is listed only in template mode, matching UpdateStartMode, which
                // removes it elsewhere.
                if (EditMode is EditMode.Template) yield return StartMode.WithPrevious;
                // The first build has no build before it to follow.
                if (SelectedBuild != Builds.First()) yield return StartMode.AfterPrevious;
                yield return StartMode.OnClick;
                // Every selected build has to be the first build in the collection and a build-in,
                // so WithSlide appears only when that single build is selected; selecting builds 1
                // and 3 hides it.
                if (SelectedBuilds.All(b => b is Build { IsBuildIn: true } && b == Builds.First())) yield return StartMode.WithSlide;
            }
        }

        public StartMode Start
        {
            // With nothing selected the getter reports WithPrevious.
            get => SelectedBuild?.Start ?? StartMode.WithPrevious;
            set
            {
                UndoStack?.BeginCommit(UndoActionTypes.BuildStartMode.ToAction());
                // The value is applied to every selected build, not just the one the getter reads.
                SelectedBuilds.ForEach(b => b.Start = value);
                if (Builds != null && value == StartMode.WithSlide)
                {
                    // Moves every WithSlide build in the collection to position 0, so WithSlide
                    // builds sit at the front of the order.
                    Builds.ArrangeBuildOrder(Builds.Where(b => b.Start == StartMode.WithSlide).ToArray(), 0, false, false, false);
                }
                UndoStack?.EndCommit(setUnchanged: true);
                OnPropertyChanged(nameof(Start));
            }
        }

        public TimeSlice Delay
        {
            get => SelectedBuild?.Delay ?? TimeSlice.Zero;
            set
            {
                UndoStack?.BeginCommit(UndoActionTypes.BuildDelay.ToAction());
                // Every selected build gets the same delay inside one undo commit.
                SelectedBuilds.ForEach(b => b.Delay = value);
                UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(Delay)));
                OnPropertyChanged(nameof(Delay));
            }
        }

        public bool IsBuild => SelectedElements.Any();

        public bool ShowBuildOut
        {
            get
            {
                // With no element selected the build-out section stays visible.
                if (SelectedElements.Empty()) return true;
                // Hidden only when every selected element has a text-animation build-in; one
                // element without such a build-in keeps it visible.
                return !SelectedElements.All(element =>
                {
                    var t = element.BuildIn?.SelectedTransition;
                    return t != null && IsTextAnimation(t);
                });
            }
        }

        public EditMode EditMode
        {
            get => _editMode;
            // Start-mode choices depend on the edit mode, so they are re-raised with it.
            set => SetValue(ref _editMode, value, additionalPropertyNames: [nameof(AvailableStartMode)]);
        }

        public IBuild FirstChildBuild => (SelectedElement as ClosedBezierPath)?.ChildBuilds.FirstOrDefault();

        /// <summary>
        /// Header of the checked menu item, or an empty string when none is checked.
        /// </summary>
        public string SelectedTemplateBuildName =>  RevealFromIndexMenuItems
            .Where(i => i.IsChecked)
            .Select(i => i.Header)
            .FirstOrDefault() ?? string.Empty;

        public IEnumerable<RevealFromIndexMenuItemVM> RevealFromIndexMenuItems { get; private set; }

        /// <summary>
        /// Each read of a command property creates a new command instance.
        /// </summary>
        public ICommand<IBuild> SelectBuildsCommand => new RelayCommand<IBuild>(OnSelectBuildsCommand);
        public ICommand<StartMode> SelectStartModeCommand => new RelayCommand<StartMode>((s) => { Start = s; });
        /// <summary>
        /// Can execute only while the first selected element is a ClosedBezierPath.
        /// </summary>
        public ICommand<IBuild> ChangeRevealFromIndexCommand => new RelayCommand<IBuild>((b) => { SelectedBuildFromPoint = b; }, (_) => SelectedElement is ClosedBezierPath);
        public ICommand<RevealType> ChangeDeliveryCommand => new RelayCommand<RevealType>((r) => { Delivery = r; });
        /// <summary>
        /// The parameter is the menu item's Index, written straight into RevealFromIndex.
        /// </summary>
        public ICommand ChangeThemeRevealFromIndexCommand => new RelayCommand<int>(OnChangeThemeRevealFromIndexCommand);
        public System.Windows.Input.ICommand DeleteBuildsCommand => new RelayCommand(OnDeleteBuildsCommand);

        // -- INTERNAL PROPERTIES -- //
        public TransitionHandler BuildInTransitionHandler { get; } = new(DataVault.Transitions);
        public TransitionHandler BuildOutTransitionHandler { get; } = new(DataVault.Transitions);
        public TransitionHandler SlideTransitionHandler { get; } = new(DataVault.Transitions);

        /// <summary>
        /// Maps each build to its 1-based position in the collection.
        /// </summary>
        public Dictionary<IBuild, int> BuildIndexMap { get; } = new();

        // -- CONSTRUCTOR -- //
        public BuildInspectorVM(ObservableCollection<SlideElementBase> selectedElements, ssAPIOutput outputController, IBuildInspectorPrompt prompt = null)
        {
            _prompt = prompt ?? new BuildInspectorPrompt();

            SelectedElements = selectedElements;
            OutputController = outputController;
            // Selection changes made elsewhere keep SelectedBuilds in step through this handler.
            SelectedElements.CollectionChanged += OnSelectedElementsChanged;

            // A finalized pick goes through the BuildInTransition or BuildOutTransition setter, so
            // it adds, replaces or removes builds with undo; the slide handler writes to the slide
            // directly.
            BuildInTransitionHandler.TransitionFinalized += (t) => BuildInTransition = t;
            BuildOutTransitionHandler.TransitionFinalized += (t) => BuildOutTransition = t;
            SlideTransitionHandler.TransitionFinalized += (t) => { if (SelectedSlide != null) SelectedSlide.SelectedTransition = t; };

            // The menu has to exist before any notification, because
            // UpdateThemeRevealFromIndexMenu indexes into it.
            InitializeThemeRevealFromIndexMenu();
        }

        // -- METHODS -- //
        public void SelectBuilds(IEnumerable<IBuild> builds)
        {
            // A null or empty argument is ignored, so the current selection is kept.
            if (builds == null || builds.Empty())
                return;

            SelectedBuilds.Clear();
            SelectedBuilds.AddRange(builds);
            NotifyPropertyChanges();
        }

        [MemberNotNull(nameof(RevealFromIndexMenuItems))]
        private void InitializeThemeRevealFromIndexMenu()
        {
            // Each item's Index equals its position in the list, which
            // UpdateThemeRevealFromIndexMenu relies on when it checks items with ElementAt.
            RevealFromIndexMenuItems =
                [
                    new()
                    {
                        Command = ChangeThemeRevealFromIndexCommand,
                        Header = LocalizedStrings.Get("TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title"),
                        Index = 0
                    },
                    new()
                    {
                        Command = ChangeThemeRevealFromIndexCommand,
                        Header = LocalizedStrings.Get("TRANSITIONS_BUILD_FROM_FIRST_UNDERLINE_MENU_ITEM_title"),
                        Index = 1
                    }
                ];
        }
        
        private void OnSelectedElementsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_ignoreSelectionChanges) return;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems == null) break;
                    // Adds every build of each added element without checking whether it is
                    // already selected.
                    e.NewItems.OfType<SlideElementBase>().ForEach(s => SelectedBuilds.AddRange(s.AllBuilds));
                    break;
                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems == null) break;
                    e.OldItems.OfType<SlideElementBase>().ForEach(s => SelectedBuilds.RemoveRange(s.AllBuilds));
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset, which Clear on the element list raises, drops the whole build
                    // selection.
                    SelectedBuilds.Clear();
                    break;
            }
            NotifyPropertyChanges();
        }
        private void OnSelectBuildsCommand(IBuild build)
        {
            // The flag is raised before SelectedElements is cleared and refilled, so the Reset and
            // Add events those raise are ignored.
            _ignoreSelectionChanges = true;

            // SelectionHelper works out the new selection from all builds, the current selection,
            // the clicked build and the current keyboard modifiers.
            var builds = Builds == null
                ? Array.Empty<IBuild>()
                : SelectionHelper<IBuild>.FindSelectedItems(Builds, SelectedBuilds, build, Keyboard.Modifiers).ToArray();
            SelectedElements.Clear();
            // Distinct keeps an element with both a build-in and a build-out from being added
            // twice.
            SelectedElements.AddRange(builds.Select(b => b.Element).Distinct());
            // SelectBuilds keeps the current selection when given no builds, so a click that leaves
            // none selected clears it here.
            if (builds.Length == 0)
            {
                SelectedBuilds.Clear();
                NotifyPropertyChanges();
            }
            else
            {
                SelectBuilds(builds);
            }

            _ignoreSelectionChanges = false;
        }

        private void OnDeleteBuildsCommand()
        {
            if (Builds == null) return;
            UndoStack?.BeginCommit(UndoActionTypes.RemoveBuild.ToAction());
            // ToArray takes a snapshot first, because each removal fires Builds_CollectionChanged,
            // which edits SelectedBuilds during the loop. Only Build instances are removed, each
            // through its element as a build-in or a build-out.
            SelectedBuilds.OfType<Build>().ToArray().ForEach(b => (b.IsBuildIn ? (Action<SlideElementBase>)Builds.RemoveBuildIn : Builds.RemoveBuildOut)(b.Element));
            UndoStack?.EndCommit(setUnchanged: true);
            SelectedBuilds.Clear();
            NotifyPropertyChanges();
        }

        private IEnumerable<Build> AddBuild(TransitionParameters transition, bool isBuildIn)
        {
            // Without a collection the sequence is empty and no undo commit starts.
            if (Builds == null)
                yield break;

            // The commit opens only when enumeration starts and closes only when it finishes,
            // which is why callers enumerate the result fully.
            UndoStack?.BeginCommit((isBuildIn ? UndoActionTypes.AddBuildIn : UndoActionTypes.AddBuildOut).ToAction());
            foreach (var element in SelectedElements)
            {
                /* If the element doesn't already have a build in/out, add one with the transition.
                 * If the element does have one, dont add a build and overwrite the transition.
                 */
                var build = isBuildIn ? element.BuildIn : element.BuildOut;
                // Elements with a text-animation build-in get no build-out.
                if (!isBuildIn && IsTextAnimation(element.BuildIn?.SelectedTransition)) continue;

                if (build == null)
                {
                    // Only newly created builds are yielded; an existing build just gets its own
                    // copy of the transition and is not returned.
                    yield return (isBuildIn ? (Func<SlideElementBase, TransitionParameters, Build>)Builds.AddBuildIn : Builds.AddBuildOut)
                        (element, transition.ToOwnedCopy());
                }
                else
                {
                    if (build != null) build.SelectedTransition = transition.ToOwnedCopy();
                }
            }
            UndoStack?.EndCommit(setUnchanged: true);
        }

        private void RemoveBuild(bool isBuildIn)
        {
            if (Builds == null) return;

            UndoStack?.BeginCommit((isBuildIn ? UndoActionTypes.RemoveBuildIn : UndoActionTypes.RemoveBuildOut).ToAction());
            Action<SlideElementBase> func = isBuildIn ? Builds.RemoveBuildIn : Builds.RemoveBuildOut;
            // Removes the chosen kind of build from each selected element.
            SelectedElements.ForEach(func);
            // Drops from the selection any build the collection no longer holds.
            SelectedBuilds.RemoveIf(b => !Builds.Contains(b));
            UndoStack?.EndCommit(setUnchanged: true);
        }

        private static bool IsTextAnimation(TransitionParameters transition)
        {
            // A null transition or description counts as not a text animation.
            return transition?.TransitionDescription?.IsTextAnimation == true;
        }

        internal static bool HasGradientFill(RunBase run)
        {
            return run.Settings.Fill.TextFillType.IsAnyOf(TextFillType.Gradient);
        }

        /// <summary>
        /// Re-raises every property that depends on the selection; re-reading the transition
        /// properties also re-activates the transition handlers.
        /// </summary>
        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(AvailableStartMode));
            OnPropertyChanged(nameof(SelectedBuilds));
            OnPropertyChanged(nameof(AnySelectedBuilds));
            OnPropertyChanged(nameof(BuildInTransition));
            OnPropertyChanged(nameof(BuildOutTransition));
            OnPropertyChanged(nameof(Start));
            OnPropertyChanged(nameof(Delay));
            OnPropertyChanged(nameof(Delivery));
            OnPropertyChanged(nameof(ShowDelivery));
            OnPropertyChanged(nameof(BuildFromPoints));
            OnPropertyChanged(nameof(SelectedBuildFromPoint));
            OnPropertyChanged(nameof(ShowBuildFrom));
            OnPropertyChanged(nameof(IsBuild));
            OnPropertyChanged(nameof(ShowBuildOut));
            OnPropertyChanged(nameof(SelectedElement));
            OnPropertyChanged(nameof(FirstChildBuild));

            // Update all theme-specific properties.
            UpdateThemeRevealFromIndexMenu();
        }

        private void UpdateThemeRevealFromIndexMenu()
        {
            RevealFromIndexMenuItems.ForEach(i => i.IsChecked = false);
            // Any value above 1 checks the first item, so RevealFromIndex 3 shows as item 0;
            // without a ClosedBezierPath, item 0 is checked.
            int index = (SelectedElement as ClosedBezierPath)?.RevealFromIndex ?? 0;
            if (index > 1) index = 0;
            RevealFromIndexMenuItems.ElementAt(index).IsChecked = true;
            OnPropertyChanged(nameof(SelectedTemplateBuildName));
        }

        private void OnBuildChanged()
        {
            UpdateBuildGroups();
            RebuildIndexMap();
            NotifyPropertyChanges();
        }

        private void Builds_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Builds leaving the collection leave the selection, and each build added to the
            // collection joins it.
            e.OldItems?.OfType<IBuild>().ForEach(b => SelectedBuilds.Remove(b));
            e.NewItems?.OfType<IBuild>().ForEach(b => SelectedBuilds.Add(b));
            OnBuildChanged();
        }

        // Groups the Builds in display order.
        private void UpdateBuildGroups()
        {
            BuildGroups.Clear();
            ObservableCollection<IBuild> currentGroup = null;
            foreach (var kvp in Builds ?? Enumerable.Empty<IBuild>())
            {
                // A WithPrevious build joins the group of the build before it; any other start
                // mode opens a new group. The first build always opens a group whatever its
                // start mode.
                if (currentGroup == null || kvp.Start != StartMode.WithPrevious)
                {
                    currentGroup = new ObservableCollection<IBuild>();
                    BuildGroups.Add(currentGroup);
                }
                currentGroup.Add(kvp);
            }
        }

        // Maps builds to their numerical ordering index
        private void RebuildIndexMap()
        {
            BuildIndexMap.Clear();
            int idx = 0;
            foreach (var build in Builds ?? Enumerable.Empty<IBuild>())
            {
                // Pre-increment makes the numbering start at 1, so the third build maps to 3.
                BuildIndexMap.Add(build, ++idx);
            }
            OnPropertyChanged("BuildIndexMap");
        }

        private void UpdateStartMode()
        {
            // WithPrevious is offered in template mode only; elsewhere the selected builds starting
            // with the previous build start on a click instead.
            SelectedBuilds.Where(b => b.Start == StartMode.WithPrevious && EditMode is not EditMode.Template).ForEach(b => b.Start = StartMode.OnClick);
        }

        private void OnChangeThemeRevealFromIndexCommand(int index)
        {
            if (SelectedElement is not ClosedBezierPath child)
            {
                return;
            }
            // Written directly with no undo commit, and only the menu is refreshed, not the other
            // dependent properties.
            child.RevealFromIndex = index;
            UpdateThemeRevealFromIndexMenu();
        }
    }
}
