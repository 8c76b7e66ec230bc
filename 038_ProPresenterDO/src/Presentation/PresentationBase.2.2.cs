/*
 * Holds a presentation's core state and the editing operations that reshape its cues, labels and
 * groups. The constructor subscribes to the cue groups, arrangements, timeline and RALVAVIAInfo so
 * their modification events reach OnDataModified, and group changes also re-raise Size. Editing
 * methods wrap their work between UndoStack.BeginCommit and EndCommit under one tagged action, and
 * the group helpers add their own undo/redo pairs inside that same commit. A click counter sets
 * LastUsed once enough distinct cues of the current arrangement have been clicked.
 */
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO.Label;
using Pro.DO.Reversibility;
using Pro.DO.TextFormat;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Triggering.Source;
using Pro.DO.ValueRanges;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Reversibility;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Triggering.Source.Hyperlink;
using System.Reactive.Subjects;


namespace ProPresenter.DO.Presentation
{
	public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
	{
		/// <summary>
		/// Distinct cues clicked since the last reset or the last LastUsed update; filled by
		/// IncreaseCueClick.
		/// </summary>
		private readonly List<ArrangedCue> _clickedCues = [];

		private readonly RALVAVIAData _ralvaviaData = new RALVAVIAData();
		private string _name = @"Default";
		private string _notes = string.Empty;
		private Color _backgroundColor = Colors.Black;
		private double _slideShowDuration = 15.0;
		private readonly Subject<IPresentation> _fontReplacementsApplied = new Subject<IPresentation>();

		/// <inheritdoc />
		public Guid ID { get; private set; } = Guid.NewGuid();

		private IPresentationExtension _extension = new DefaultPresentationExtension();
		public UndoStack UndoStack { get; } = new UndoStack();

		/// <summary>
		/// Label text for groups created by ungrouping, or for groups that have nowhere to merge
		/// into.
		/// </summary>
		protected string DefaultGroupName { get; } = LocalizedStrings.Get("PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name");

		protected PresentationBase(IApp app, ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IMessageDialogService messageDialogService, ICurrentTime currentTime)
		{
			App = app;
			TimerFactory = timerFactory;
			FactoryProvider = factoryProvider;
			MediaFactory = factoryProvider.MediaFactory;
			TransitionDescriptions = transitionDescriptions;
			MessageDialogService = messageDialogService;
			CurrentTime = currentTime;
			_arrangementGroups = new CueGroupCollection(this, factoryProvider, transitionDescriptions);
			_arrangements = new ArrangementCollection(this, CanShowGroupLabel);
			_timeline = new Timeline(this, app, MediaFactory, transitionDescriptions);

			_lastModifiedDate = currentTime.Now;

			// Baseline for RaiseSizeIfChanged, so the first cue event notifies only if the size
			// has really moved from its starting value.
			_notifiedSize = _size;
			ArrangementGroups.CuesChanged += _ => RaiseSizeIfChanged();
			ArrangementGroups.DataModifed += _ =>
			{
				OnDataModified();
				RaiseSizeIfChanged();
			};
			Arrangements.DataModified += _ => OnDataModified();
			// Any change to the arrangement list may remove the selected arrangement, so the
			// selection is checked on every change.
			Arrangements.CollectionChanged += (_, _) =>
			{
				DropDeletedArrangementSelection();
			};
			PresentationTimeline.DataModified += _ => OnDataModified();
			// RALVAVIAInfo records into this presentation's UndoStack, so its edits are undone
			// together with the rest of the presentation.
			RALVAVIAInfo.UndoStack = UndoStack;
			RALVAVIAInfo.DataModified += _ => OnDataModified();
		}

		public void SetExtension(IPresentationExtension extension)
		{
			// Besides Extension itself, the callback also raises PresentationType whenever the
			// extension changes.
			this.SetValue(nameof(Extension), ref _extension, extension, () =>
			{
				OnPropertyChanged(nameof(PresentationType));
			}, null, true);
		}

		/// <summary>
		/// Cue events fire often without changing the size; comparing with the last notified value
		/// keeps Size notifications to real changes.
		/// </summary>
		private void RaiseSizeIfChanged()
		{
			var size = Size;

			if (size == _notifiedSize)
				return;

			_notifiedSize = size;
			OnPropertyChanged(nameof(Size));
		}

		/// <summary>
		/// Only reversible changes go onto the undo stack, but every change, reversible or not,
		/// marks the data as modified.
		/// </summary>
		private void OnSelectedTransitionChanged(TransitionParameters o, TransitionParameters n, bool isReversible)
		{
			if (isReversible)
				UndoStack.Commit(UndoActionTypes.ChangePresentationTransition.ToAction(), this, nameof(SelectedTransition), o, n, null, null, false);
			OnDataModified();
		}

		private void OnUseBackgroundColorChanged(bool o, bool n, bool isReversible)
		{
			if (isReversible)
				UndoStack.Commit(UndoActionTypes.UseDocumentColor.ToAction(), this, nameof(UseBackgroundColor), o, n, null, null, true);
			OnDataModified();
		}

		private void OnBackgroundColorChanged(Color o, Color n, bool isReversible)
		{
			if (isReversible)
				UndoStack.Commit(UndoActionTypes.ChangeDocumentColor.ToAction(), this, nameof(BackgroundColor), o, n, null, null, false);
			OnDataModified();
		}

		/// <summary>
		/// Gathers file URLs from three places: each cue's actions, the elements of custom slides,
		/// and timeline items that are actions. The query stays deferred until enumerated, and
		/// duplicate paths are not removed.
		/// </summary>
		public IEnumerable<string> GetAllMediaFilePaths()
		{
			var paths = Enumerable.Empty<string>();
			paths = paths.Concat(Cues
				.SelectMany(c => MediaHelper
					.FindAllMedia(c.Actions).OfType<FileMediaBase>().Select(m => m.Url))
				.NonNull());
			foreach (var cue in Cues)
			{
				var elements = (cue.SlideAction?.Slide as CustomSlide)?.Elements;
				paths = paths.Concat(MediaHelper
					.FindAllMedia(elements).OfType<FileMediaBase>().Select(m => m.Url).NonNull());
			}

			paths = paths.Concat(MediaHelper.FindAllMedia(PresentationTimeline.Select(t => t.Item).OfType<IAction>()).OfType<FileMediaBase>().Select(m => m.Url).NonNull());
			return paths;
		}

		/// <inheritdoc />
		public IPresentation CloneWithID()
		{
			// Clone produces a separate object; copying ID back makes the copy share this
			// presentation's identity.
			var clone = (PresentationBase)Clone();
			clone.ID = ID;
			return clone;
		}

		/// <inheritdoc />
		public IAction AddSlideAction(IEnumerable<SlideCue> targetSlideCues, IAction action, bool cloneAction, ArrangedCue selectedSlide = null)
		{
			// A null action returns at once, before any undo commit is opened.
			if (action is null)
				return action;

			UndoStack.BeginCommit(new TaggedUndoAction<Pro.DO.Reversibility.UndoActionTypes>(Pro.DO.Reversibility.UndoActionTypes.AddSlideAction));
			IAction actionToEdit = null;
			var actionIsPlaced = false;
			targetSlideCues.ForEach(c =>
			{
				// The first target gets the original instance unless cloneAction is set, and each
				// later target gets a clone, so no two cues share one action. With three cues and
				// cloneAction false: cue 1 gets the original, cues 2 and 3 get clones.
				var actionToAdd = (cloneAction || actionIsPlaced) ? action.Clone() : action;
				actionIsPlaced = true;
				c.AddAction(actionToAdd, false);
				// With no selectedSlide, the action placed on the last cue is returned; otherwise
				// the one placed on selectedSlide's source, or null if that cue is not among the
				// targets.
				if (selectedSlide is null || c.Equals(selectedSlide.Source))
					actionToEdit = actionToAdd;
			});
			UndoStack.EndCommit(null, null, true);
			return actionToEdit;
		}

		/// <inheritdoc />
		public void AddGoToNextTimer(IEnumerable<SlideCue> targetSlideCues, TimeSlice time, bool loopToBeginning)
		{
			// Every target gets its own GotoNext with the same time, but only the last one loops
			// to the beginning. Last() throws on an empty sequence, so at least one target cue is
			// required.
			UndoStack.BeginCommit(new TaggedUndoAction<Pro.DO.Reversibility.UndoActionTypes>(Pro.DO.Reversibility.UndoActionTypes.AddSlideAction));
			targetSlideCues.ForEach(cue => cue.GotoNext = new GotoNext(time));
			var item = targetSlideCues.Last();
			if (item.GotoNext != null)
			{
				item.GotoNext.LoopToBeginning = loopToBeginning;
			}

			UndoStack.EndCommit(null, null, true);
		}

		/// <inheritdoc />
		public void AssignSlideLabel(ActionLabel label, IEnumerable<SlideCue> cues)
		{
			// Cues without a slide action are skipped; each remaining cue gets its own clone of
			// the label.
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignCueLabel.ToAction());
			cues.ForEach(c =>
			{
				if (c.SlideAction != null)
					c.SlideAction.Label = CloneForAssignment(label);
			});
			UndoStack.EndCommit(null, null, true);
		}

		/// <summary>
		/// MasterLabel always points at the root label, so cloning a clone still links to the
		/// original master rather than building a chain.
		/// </summary>
		private static ActionLabel CloneForAssignment(ActionLabel label)
		{
			var clone = label.Clone();
			clone.MasterLabel = label.MasterLabel ?? label;
			return clone;
		}

		/// <inheritdoc />
		public void AssignSlideColor(Color color, IEnumerable<SlideCue> cues)
		{
			// Recolors each existing label in place; cues without a slide action or label are
			// skipped.
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignCueLabel.ToAction());
			cues.Select(s => s.SlideAction?.Label)
				.NonNull()
				.ForEach(l => l.Color = color);
			UndoStack.EndCommit(null, null, true);
		}

		/// <inheritdoc />
		public void AssignGroupLabel(GroupLabel label, IEnumerable<ArrangedCue> cues)
		{
			// A header that starts its group relabels the whole group; any other header splits the
			// group so that cue and the cues after it take the new label. A null label becomes an
			// empty GroupLabel.
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignGroupLabel.ToAction());
			foreach (var cue in GetGroupHeaders(cues))
			{
				var group = cue.Group;
				if (cue.IsGroupHead)
					ReplaceGroup(label ?? new GroupLabel(), group);
				else
					SplitGroup(label ?? new GroupLabel(), cue, group);
			}

			UndoStack.EndCommit(null, null, true);
		}

		/// <inheritdoc />
		public void AssignGroupColor(Color color, IEnumerable<ArrangedCue> cues)
		{
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignGroupLabel.ToAction());
			// Distinct keeps a label shared by several selected cues from being recolored more
			// than once.
			cues?.Select(s => s.Group.Label)
				.NonNull()
				.Distinct()
				.ForEach(l => l.Color = color);
			UndoStack.EndCommit(null, null, true);
		}

		/// <inheritdoc />
		public void UngroupCues(IEnumerable<ArrangedCue> cues)
		{
			// If any selected header starts a group, the groups are merged into a neighbouring
			// group of the arrangement; otherwise each selected cue splits its group into a new
			// default-named one.
			var arrangement = ActiveArrangement ?? DefaultArrangement;
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignGroupLabel.ToAction());
			var groups = GetGroupHeaders(cues).ToArray();
			if (groups.Any(c => c.IsGroupHead))
			{
				var groupSets = groups.Select(c => c.Group).Distinct().ContiguousGroups((g1, g2) => ReferenceEquals(g1, g2));
				foreach (var groupSet in groupSets)
				{
					MergeGroups(groupSet, arrangement);
				}
			}
			else
			{
				foreach (var cue in groups)
				{
					SplitGroup(new GroupLabel(DefaultGroupName), cue, cue.Group);
				}
			}

			UndoStack.EndCommit(null, null, true);
		}

		private static IEnumerable<ArrangedCue> GetGroupHeaders(IEnumerable<ArrangedCue> cues)
		{
			// Removes repeated source cues, then keeps the first cue per group label. Two cues
			// whose groups carry equal labels count as one header. A null input yields an empty
			// sequence.
			return cues?.Distinct(s => s.Source).GroupBy(s => s.GroupLabel).Select(g => g.First()) ?? Enumerable.Empty<ArrangedCue>();
		}

		/// <summary>
		/// Each group's cues move to the first other group with a non-empty label, or to a Singled
		/// group: appended if that group has a label, inserted at the front if not. With no
		/// candidate, the group is only relabelled with the default name.
		/// </summary>
		private void MergeGroups(IEnumerable<CueGroup> groupsToMerge, IEnumerable<CueGroup> availableGroups)
		{
			foreach (var group in groupsToMerge)
			{
				var firstGroup = availableGroups.FirstOrDefault(g => (g != group && g.GroupLabel.Any()) || g.Singled);
				if (firstGroup is null)
				{
					ReplaceGroup(new GroupLabel(DefaultGroupName), group);
					continue;
				}

				var cues = group.Cues.ToArray();
				group.Cues.Clear();
				firstGroup.Cues.InsertCues(firstGroup.GroupLabel.Any() ? firstGroup.Cues.Count : 0, cues, true);
				RemoveEmptyGroups();
			}
		}

		private static void ReplaceGroup(GroupLabel label, CueGroup group)
		{
			group.AssignLabel(label);
		}

		private int MasterIndexOf(CueGroup group)
		{
			// Returns -1 when no master group matches, which makes SplitGroup insert at position
			// 0.
			return ArrangementGroups.FindIndex(g => g.IsSameGroup(group));
		}

		/// <summary>
		/// Moves firstSlide's source cue and every cue after it into a new group placed right after
		/// the original in the master list, then inserts the new group after each occurrence of the
		/// original in the arrangement holding firstSlide.
		/// </summary>
		private void SplitGroup(GroupLabel label, ArrangedCue firstSlide, CueGroup group)
		{
			var arrangement = Arrangements.FirstOrDefault(a => a.ArrangedCues.Contains(firstSlide));
			var cues = group.Cues.SkipWhile(s => s != firstSlide.Source).ToArray();
			var index = MasterIndexOf(group) + 1;
			var newGroup = new CueGroup(this, label, FactoryProvider, TransitionDescriptions);
			group.Cues.RemoveCues(cues);
			newGroup.Cues.AddCues(cues);
			ArrangementGroups.InsertArrangementGroup(index, newGroup);
			// Registers an undo/redo pair for inserting the new group into the master list.
			UndoStack.Commit(() => ArrangementGroups.RemoveArrangementGroup(newGroup), () => ArrangementGroups.InsertArrangementGroup(index, newGroup));
			if (arrangement is null)
				return;

			// Indices are visited in reverse so earlier insertions don't shift later ones. If the
			// group sits at positions 1 and 4, the new group is inserted at 5 first, then at 2.
			foreach (var arrangedIndex in arrangement.Select((g, i) => g.IsSameGroup(group) ? i : -1).Where(i => i >= 0).Reverse().ToArray())
			{
				arrangement.InsertArrangementGroup(arrangedIndex + 1, newGroup);
			}
		}

		/// <summary>
		/// Removes every cue-less group from the master list and from all arrangements that use it.
		/// The master index is captured before removal so undo restores the group at its old
		/// position.
		/// </summary>
		private void RemoveEmptyGroups()
		{
			var groupsToRemove = ArrangementGroups.Where(g => !g.Cues.Any()).ToArray();
			foreach (var group in groupsToRemove)
			{
				var index = ArrangementGroups.IndexOf(group);
				ArrangementGroups.RemoveArrangementGroup(group);
				foreach (var arrangement in Arrangements.Where(a => a.Contains(group)))
				{
					var arrangementsToRemove = arrangement.Where(g => g.IsSameGroup(group)).Distinct().ToArray();
					arrangement.RemoveArrangementGroups(arrangementsToRemove);
				}

				// Undo entries are added only while a commit is recording; calls outside one are
				// not undoable.
				if (UndoStack.IsRecording)
					UndoStack.Commit(
						() => ArrangementGroups.InsertArrangementGroup(index, group),
						() => ArrangementGroups.RemoveArrangementGroup(group));
			}
		}

		public void ResetCueClick()
		{
			_clickedCues.Clear();
		}

		/// <summary>
		/// Counts distinct clicks on cues of the active or default arrangement; arrangements with
		/// fewer than two cues are ignored. When the count reaches half the cue count, rounded up,
		/// LastUsed is set and counting restarts. With 5 cues, the third distinct click sets
		/// LastUsed.
		/// </summary>
		public void IncreaseCueClick(ArrangedCue clickedCue)
		{
			var arrangement = ActiveArrangement ?? DefaultArrangement;
			if (arrangement.ArrangedCues.Any() && arrangement.ArrangedCues.Count > 1 && !_clickedCues.Contains(clickedCue) && arrangement.ArrangedCues.Contains(clickedCue))
			{
				_clickedCues.Add(clickedCue);

				if (_clickedCues.Count >= Math.Ceiling(arrangement.ArrangedCues.Count / 2.0))
				{
					LastUsed = DateTime.Now;
					_clickedCues.Clear();
				}
			}
		}
	}
}
