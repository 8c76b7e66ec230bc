/*
 * Base-class members of a presentation document: the constructor builds the arrangement groups,
 * arrangements and timeline, and wires their change events so any edit marks the document modified
 * and rechecks its size. Bulk edits on slide cues, such as adding actions, timers, labels and
 * colors, are wrapped in BeginCommit/EndCommit so each becomes a single undo step. Cue groups are
 * restructured by splitting a group at a cue or by merging groups into a labelled group of the
 * active arrangement, then pruning groups left empty. The class also gives duplicated fill media
 * new ids, gathers media file paths, and counts distinct cue clicks to update LastUsed.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO.Transitions;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Windows.Media;

namespace ProPresenter.DO.Presentation
{
	public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
	{
		/// <summary>
		/// The RALVAVIA info is handed this same stack in the constructor, so its changes undo
		/// together with the presentation's own edits.
		/// </summary>
		public UndoStack UndoStack { get; } = new UndoStack();
		public Guid ID { get; private set; } = Guid.NewGuid();
		private IPresentationExtension _extension = new DefaultPresentationExtension();
		/// <summary>
		/// Replacing the extension also raises a PresentationType change, so bindings re-read it.
		/// </summary>
		public void SetExtension(IPresentationExtension extension) => SetValue(nameof(Extension), ref _extension, extension, () => OnPropertyChanged(nameof(PresentationType)));
		
		protected virtual string DefaultGroupName { get; } = LocalizedStrings.Get("PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name");
																																																		
		/// <summary>
		/// Distinct cues clicked since the last reset; IncreaseCueClick empties it once half the
		/// arrangement has been clicked.
		/// </summary>
		private readonly List<ArrangedCue> _clickedCues = new List<ArrangedCue>();
		private readonly RALVAVIAData _ralvaviaData = new RALVAVIAData();
		private string _name = "Default";
		private string _notes = string.Empty;
		private Color _backgroundColor = Colors.Black;
		private double _slideShowDuration = 15;
		private readonly Subject<IPresentation> _fontReplacementsApplied = new();

		protected PresentationBase(IApp app, ITimerFactory timerFactory,
			IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions,
			IMessageDialogService messageDialogService, ICurrentTime currentTime)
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
			_lastModifiedDate = CurrentTime.Now;
			// Starting from the current size means the first RaiseSizeIfChanged notifies only on a
			// real change.
			_notifiedSize = _size;


			// Cue changes inside a group only recheck the size; data-modified events also mark the
			// document modified.
			ArrangementGroups.CuesChanged += g =>
			{
				RaiseSizeIfChanged();
			};
			ArrangementGroups.DataModifed += group =>
			{
				OnDataModified();
				RaiseSizeIfChanged();
			};
			Arrangements.DataModified += _ => OnDataModified();
			// Any change to the arrangement list drops a selection that may now point at a removed
			// arrangement.
			Arrangements.CollectionChanged += (_, _) => DropDeletedArrangementSelection();
			PresentationTimeline.DataModified += _ => OnDataModified();
			RALVAVIAInfo.UndoStack = UndoStack;
			RALVAVIAInfo.DataModified += _ => OnDataModified();
		}

		/// <summary>
		/// Repeated group events raise Size only when the computed value differs from the last one
		/// notified.
		/// </summary>
		private void RaiseSizeIfChanged()
		{
			var size = Size;
			if (size == _notifiedSize) return;
			_notifiedSize = size;
			OnPropertyChanged(nameof(Size));
		}

		private void OnSelectedTransitionChanged(TransitionParameters o, TransitionParameters n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack.Commit(UndoActionTypes.ChangePresentationTransition.ToAction(), this, nameof(SelectedTransition), o, n);
			}
			OnDataModified();
		}

		private void OnUseBackgroundColorChanged(bool o, bool n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack.Commit(UndoActionTypes.UseDocumentColor.ToAction(), this, nameof(UseBackgroundColor), o, n, autoFinalize: false);
			}
			OnDataModified();
		}

		private void OnBackgroundColorChanged(Color o, Color n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack.Commit(UndoActionTypes.ChangeDocumentColor.ToAction(), this, nameof(BackgroundColor), o, n);
			}
			OnDataModified();
		}

		/// <summary>
		/// Shape fills of the slides that share one media id (a clone keeps its source's id) get new
		/// ids, the first of each id keeping it; returns how many were given a new id.
		/// </summary>
		public int FixDuplicatedFillMediaIds()
		{
			var seen = new HashSet<Guid>();
			var fixedCount = 0;
			// Walks each cue's custom-slide elements, takes closed bezier paths with a media fill,
			// and yields that media; cues without a custom slide and fills without media drop out
			// through NonNull.
			foreach (var media in Cues.Select(c => (c.SlideAction?.Slide as CustomSlide)?.Elements).NonNull()
			                          .SelectMany(e => e.OfType<ClosedBezierPath>()).Select(e => e.Fill).OfType<MediaFill>()
			                          .Select(f => f.Media).NonNull())
			{
				// The first occurrence of an id keeps it. Example: three fills sharing id A, so
				// the first keeps A, the other two get new ids, and 2 is returned.
				if (seen.Add(media.ID))
					continue;
				media.AssignNewReferenceId();
				seen.Add(media.ID);
				fixedCount++;
			}
			// The document is marked modified only when at least one id changed.
			if (fixedCount > 0)
				OnDataModified();
			return fixedCount;
		}

		public IEnumerable<string> GetAllMediaFilePaths()
		{
			// Paths come from three sources: every cue's actions, each cue's custom-slide
			// elements, and timeline items that are actions. Concat does not remove duplicates, so
			// a file used twice yields its path twice.
			IEnumerable<string> mediaFilePaths = [];
			mediaFilePaths = mediaFilePaths.Concat(Cues.SelectMany(c => MediaHelper.FindAllMedia(c.Actions).OfType<FileMediaBase>().Select(m => m.Url)).NonNull());

			foreach (var cue in Cues)
			{
				var elements = (cue.SlideAction?.Slide as CustomSlide)?.Elements;
				mediaFilePaths = mediaFilePaths.Concat(MediaHelper.FindAllMedia(elements).OfType<FileMediaBase>().Select(m => m.Url).NonNull());
			}


			mediaFilePaths =
				mediaFilePaths.Concat(
					MediaHelper.FindAllMedia(PresentationTimeline.Select(t => t.Item).OfType<IAction>()).OfType<FileMediaBase>()
												.Select(m => m.Url).NonNull());

			return mediaFilePaths;
		}
		
		public IPresentation CloneWithID()
		{
			var clone = (PresentationBase)Clone();
			// The clone is given this presentation's ID, so both report the same identity.
			clone.ID = ID;
			return clone;
		}

		public IAction AddSlideAction(IEnumerable<SlideCue> targetSlideCues, IAction action, bool cloneAction, ArrangedCue selectedSlide = null)
		{
			// A null action returns at once without opening an undo commit.
			if (action == null) return action;
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AddAction.ToAction());

			IAction actionToEdit = null;
			bool actionIsPlaced = false;
			targetSlideCues.ForEach(c =>
			{
				// Only the first target can receive the original instance; every later target gets
				// a clone, so no action is shared. Example: three cues with cloneAction false, so
				// the first gets the action and the other two get clones.
				var actionToAdd = cloneAction || actionIsPlaced ? action.Clone() : action;
				actionIsPlaced = true;
				c.AddAction(actionToAdd);
				// With no selected slide, the last target's action is returned; with one, it is
				// the action placed on its source cue, or null if no target matches.
				if (selectedSlide == null || c.Equals(selectedSlide.Source))
				{
					actionToEdit = actionToAdd;
				}
			});
			UndoStack.EndCommit(autoFinalize: false);

			return actionToEdit;
		}


		public void AddGoToNextTimer(IEnumerable<SlideCue> targetSlideCues, TimeSlice time, bool loopToBeginning)
		{
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AddAction.ToAction());

			// Each cue gets its own GotoNext with the same time. Last() needs at least one target,
			// and only that last cue's timer carries the loop flag.
			targetSlideCues.ForEach(cue => cue.GotoNext = new GotoNext(time));
			var lastGotoNext = targetSlideCues.Last().GotoNext;
			if (lastGotoNext != null)
			{
				lastGotoNext.LoopToBeginning = loopToBeginning;
			}
			UndoStack.EndCommit(autoFinalize: false);
		}

		public void AssignSlideLabel(ActionLabel label, IEnumerable<SlideCue> cues)
		{
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignSlideLabel.ToAction());
			cues.ForEach(c =>
			{
				if (c.SlideAction != null)
				{
					// Each cue receives its own clone, all linked to the same master label.
					c.SlideAction.Label = CloneForAssignment(label);
				}
			});
			UndoStack.EndCommit(autoFinalize: false);
		}

		/// <summary>
		/// Clones <paramref name="label"/> and links the clone to the original's
		/// master label, or to the original itself when it has no master.
		/// </summary>
		private static ActionLabel CloneForAssignment(ActionLabel label)
		{
			var clone = label.Clone();
			// Pointing at the master rather than at the passed label keeps links one level deep: a
			// clone of a clone still refers to the original master.
			clone.MasterLabel = label.MasterLabel ?? label;
			return clone;
		}

		public void AssignSlideColor(Color color, IEnumerable<SlideCue> cues)
		{
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.LabelColor.ToAction());
			// Cues without a slide action or label are skipped.
			cues.Select(s => s.SlideAction?.Label).NonNull().ForEach(l => l.Color = color);
			UndoStack.EndCommit(autoFinalize: false);
		}

		public void AssignGroupLabel(GroupLabel label, IEnumerable<ArrangedCue> cues)
		{
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignLabel.ToAction());
			// One header per distinct group label: a header that starts its group relabels the
			// whole group, any other header splits the group from that cue on. A null label
			// becomes a new empty GroupLabel.
			foreach (var cue in GetGroupHeaders(cues))
			{
				var group = cue.Group;
				if (cue.IsGroupHead)
				{
					ReplaceGroup(label ?? new GroupLabel(), group);
				}
				else
				{
					SplitGroup(label ?? new GroupLabel(), cue, group);
				}
			}
			UndoStack.EndCommit(autoFinalize: false);
		}
		public void AssignGroupColor(Color color, IEnumerable<ArrangedCue> cues)
		{
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignLabel.ToAction());
			// Distinct sets a label shared by several cues only once; a null cue list does
			// nothing.
			cues?.Select(s => s.Group.Label).NonNull().Distinct().ForEach(l => l.Color = color);
			UndoStack.EndCommit(autoFinalize: false);
		}
		public void UngroupCues(IEnumerable<ArrangedCue> cues)
		{
			var arrangement = ActiveArrangement ?? DefaultArrangement;
			UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignLabel.ToAction());

			var groupHeaders = GetGroupHeaders(cues).ToArray();
			// If any selected header starts its group, the groups are merged into neighbours;
			// otherwise each header is split off under the default group name.
			if (groupHeaders.Any(c => c.IsGroupHead))
			{
				// Consecutive equal groups collapse into one run, and each run is merged
				// separately.
				foreach (var groups in groupHeaders.Select(c => c.Group).Distinct().ContiguousGroups((first, second) => first == second))
				{
					MergeGroups(groups, arrangement);
				}
			}
			else
			{
				foreach (var header in groupHeaders)
				{
					SplitGroup(new GroupLabel(DefaultGroupName), header, header.Group);
				}
			}
			UndoStack.EndCommit(autoFinalize: false);
		}

		/// <summary>
		/// Keeps one cue per source, then the first cue of each group label; a null input gives an
		/// empty sequence.
		/// </summary>
		private static IEnumerable<ArrangedCue> GetGroupHeaders(IEnumerable<ArrangedCue> cues) =>
			cues?.Distinct(s => s.Source)
				.GroupBy(s => s.GroupLabel)
				.Select(g => g.First()) ?? [];

		private void MergeGroups(IEnumerable<CueGroup> groupsToMerge, IEnumerable<CueGroup> availableGroups)
		{
			foreach (var group in groupsToMerge)
			{
				// The target is the first group, in arrangement order, that qualifies;
				// GetMergeOrder is called again below only to read insertAtTop for that target.
				var firstGroup = availableGroups.FirstOrDefault(g => GetMergeOrder(g, group, availableGroups, out _));
				if (firstGroup == null)
				{
					// With no labelled group to merge into, the group stays but takes the default
					// name.
					ReplaceGroup(new GroupLabel(DefaultGroupName), group);
					continue;
				}
				GetMergeOrder(firstGroup, group, availableGroups, out bool insertAtTop);

				// Cues are copied to an array before Clear so they can still be inserted into the
				// target.
				var cues = group.Cues.ToArray();
				group.Cues.Clear();
				firstGroup.Cues.InsertCues(insertAtTop ? 0 : firstGroup.Cues.Count, cues);

				// The now empty source group is removed from the master list and from every
				// arrangement.
				RemoveEmptyGroups();
			}
		}

		/// <summary>
		/// Whether <paramref name="group"/> merges into <paramref name="target"/>: the target is a
		/// group other than this one that has a label name. Moved cues go to the end of a labelled
		/// target and to the front of an unlabelled one.
		/// </summary>
		private static bool GetMergeOrder(CueGroup target, CueGroup group, IEnumerable<CueGroup> availableGroups, out bool insertAtTop)
		{
			// A null label or an empty name both count as unlabelled.
			var isLabelled = !string.IsNullOrEmpty(target.Label?.Name);
			insertAtTop = !isLabelled;
			return target != group && isLabelled && availableGroups.Contains(target);
		}

		private static void ReplaceGroup(GroupLabel label, CueGroup group)
		{
			group.AssignLabel(label);
		}

		/// <summary>
		/// Returns -1 when absent, which makes SplitGroup insert the new group at index 0.
		/// </summary>
		private int MasterIndexOf(CueGroup group) => ArrangementGroups.FindIndex(g => g.IsSameGroup(group));
		private void SplitGroup(GroupLabel label, ArrangedCue firstSlide, CueGroup group)
		{
			var insertCollection = Arrangements.FirstOrDefault(a => a.ArrangedCues.Contains(firstSlide));
			// The selected cue's source and every cue after it move. Example: group [A,B,C,D]
			// split at C keeps [A,B], and the new group gets [C,D].
			var cues = group.Cues.SkipWhile(s => s != firstSlide.Source).ToArray();

			var index = MasterIndexOf(group) + 1;
			var newGroup = new CueGroup(this, label, FactoryProvider, TransitionDescriptions);
			group.Cues.RemoveCues(cues);
			newGroup.Cues.AddCues(cues);
			ArrangementGroups.InsertArrangementGroup(index, newGroup);
			// Undo removes the new group from the master list and redo reinserts it at the same
			// index.
			UndoStack.Commit(() => ArrangementGroups.RemoveArrangementGroup(newGroup), () => ArrangementGroups.InsertArrangementGroup(index, newGroup));

			if (insertCollection == null) return;
			// The new group follows every occurrence of the split group in that arrangement.
			// Indices are handled from last to first so insertions do not shift those still
			// pending: occurrences at 1 and 4 give inserts at 5, then 2.
			foreach (var splittingIndex in insertCollection.Select((g, i) => g.IsSameGroup(group) ? i : -1).Where(i => i >= 0).Reverse().ToArray())
			{
				insertCollection.InsertArrangementGroup(splittingIndex + 1, newGroup);
			}
		}

		private void RemoveEmptyGroups()
		{
			// A snapshot array is used because removal changes ArrangementGroups.
			var emptyGroups = ArrangementGroups.Where(g => !g.Cues.Any()).ToArray();
			for (int i = 0; i < emptyGroups.Length; i++)
			{
				var group = emptyGroups[i];
				// The index is taken before removal so undo can reinsert the group where it was.
				int index = ArrangementGroups.IndexOf(group);
				ArrangementGroups.RemoveArrangementGroup(group);
				foreach (var arrangement in Arrangements.Where(a => a.Contains(group)))
				{
					var groups = arrangement.Where(g => g.IsSameGroup(group)).Distinct().ToArray();
					arrangement.RemoveArrangementGroups(groups);
				}

				// An undo entry is recorded only while the stack is recording.
				if (UndoStack.IsRecording)
				{
					UndoStack.Commit(() => ArrangementGroups.InsertArrangementGroup(index, group), () => ArrangementGroups.RemoveArrangementGroup(group));
				}
			}
		}

		public void ResetCueClick()
		{
			_clickedCues.Clear();
		}
		public void IncreaseCueClick(ArrangedCue clickedCue)
		{
			var arrangement = ActiveArrangement ?? DefaultArrangement;
			// Counts only when the arrangement has at least two cues and the cue belongs to it and
			// was not counted yet.
			if (arrangement.ArrangedCues.Any() && arrangement.ArrangedCues.Count > 1 && !_clickedCues.Contains(clickedCue) && arrangement.ArrangedCues.Contains(clickedCue))
			{
				_clickedCues.Add(clickedCue);
				// The threshold is half the cue count rounded up: 5 cues need 3 distinct clicks,
				// which then set LastUsed and reset the count.
				if (_clickedCues.Count >= Math.Ceiling(arrangement.ArrangedCues.Count / 2.0))
				{
					LastUsed = DateTime.Now;
					_clickedCues.Clear();
				}
			}
		}
	}
}
