/*
 * Keeps an ordered list of slide element builds in step with the elements that own them, and
 * records each change on a shared undo stack. All adds and removes end in OnInsertBuild and
 * OnRemoveBuild. These two subscribe or unsubscribe build and element events, and commit
 * reversible CallbackSteps while the stack is recording. AllBuilds changes on an element and
 * child-build collection changes on a ClosedBezierPath feed back into the same two methods, unless
 * _ignoreChanges is set. A text-animation transition on an element excludes its build-out. Reset
 * and ArrangeBuildOrder reorder the list while each element's builds keep their AllBuilds order.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Transitions;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.DO.Slide.Builds
	{
	public class BuildCollection : ImmutableObservableCollection<IBuild>
		{
		/// <summary>
		/// Raised on every CollectionChanged of the wrapped collection, through the handler
		/// attached in the constructor.
		/// </summary>
		public event Action DataModified;
		/// <summary>
		/// Raised when a tracked build's SelectedTransition, Start or Delay changes.
		/// </summary>
		public event Action BuildPropertyChanged;

		private UndoStack _undoStack;
		public UndoStack UndoStack {
			get => _undoStack;
			// Pushes the new stack to every build already held, so later edits on those builds
			// record onto the same stack.
			set => SetValue (nameof (UndoStack), ref _undoStack, value, (o, n) => {
				Collection.ForEach (b => b.UndoStack = n);
				});
			}

		/// <summary>
		/// While true, element and child-build notifications are ignored, so removals done here do
		/// not re-enter the sync handlers and re-add or re-remove builds.
		/// </summary>
		private bool _ignoreChanges;

		private readonly ITransitionDescriptionCollection _transitionDescriptions;

		public BuildCollection (ITransitionDescriptionCollection transitionDescriptions) : base (new ConcurrentObservableCollection<IBuild> ())
			{
			CollectionChanged += (s, e) => OnDataModified ();
			_transitionDescriptions = transitionDescriptions;
			}

		public void AddBuild (IBuild build, bool isReversible = false) => InsertBuild (Collection.Count, build, isReversible);

		public void InsertBuild (int index, IBuild build, bool isReversible = false) => OnInsertBuild (index, build, isReversible);
		/// <summary>
		/// A text-animation build-in is forced to WithSlide and aimed at index 0. If a WithSlide
		/// build already exists, OnInsertBuild demotes it to WithPrevious and places it right after
		/// that build.
		/// </summary>
		public Build AddBuildIn (SlideElementBase element, TransitionParameters transition)
			{
			var build = new Build (element, transition, _transitionDescriptions);

			int index = Collection.Count;
			if (IsTextAnimation (transition))
				{
				build.Start = StartMode.WithSlide;
				index = 0;
				}

			return AddBuildIn (element, build, index);
			}

		public Build AddBuildIn (SlideElementBase element, Build build) => AddBuildIn (element, build, Collection.Count);

		/// <summary>
		/// One commit covers setting BuildIn, inserting the build and dropping an incompatible
		/// build-out, so all three undo together.
		/// </summary>
		Build AddBuildIn (SlideElementBase element, Build build, int index)
			{
			UndoStack?.BeginCommit (UndoActionTypes.AddBuildIn.ToAction ());
			element.BuildIn = build;
			OnInsertBuild (index, build);
			// Runs after BuildIn is set, because RejectsBuildOut reads the element's current
			// build-in transition.
			RemoveIncompatibleBuildOut (element); // text animations don't happen in pairs
			UndoStack?.EndCommit ();
			
			return build;
			}

		public Build AddBuildOut (SlideElementBase element, TransitionParameters transition) => AddBuildOut (element, new Build (element, transition, _transitionDescriptions));

		public Build AddBuildOut (SlideElementBase element, Build build)
			{
			// On rejection the build is returned without being assigned to the element or
			// inserted.
			if (RejectsBuildOut (element, build.SelectedTransition))
				{
				// text animations don't happen in pairs
				return build;
				}

			UndoStack?.BeginCommit (UndoActionTypes.AddBuildOut.ToAction ());
			element.BuildOut = build;
			OnInsertBuild (Collection.Count, build);
			UndoStack?.EndCommit ();
			return build;
			}

		/// <summary>
		/// Each removal passes its start mode to the next build. Removal steps are recorded only
		/// when isReversible is true.
		/// </summary>
		public void RemoveBuilds (SlideElementBase element, bool isReversible = false)
			{
			TeardownElement (element);
			element.AllBuilds.ForEach (b => OnRemoveBuild (b, true, isReversible));
			}

		/// <summary>
		/// Each build of the old element is swapped in place for the replacement's build with the
		/// same ID, keeping its position. Builds with no match are dropped without start-mode
		/// handoff or undo.
		/// </summary>
		public void ReplaceElement (SlideElementBase element, SlideElementBase replacement)
			{
			TeardownElement (element);
			var removedBuilds = Collection.Where (b => b.Element == element).ToArray ();
			for (int i = 0; i < removedBuilds.Length; i++)
				{
				IBuild currentBuild = removedBuilds[i];
				IBuild replacementBuild = replacement.AllBuilds.FirstOrDefault (b => b.ID == currentBuild.ID);
				if (replacementBuild != null)
					{
					currentBuild.PropertyChanged -= Build_PropertyChanged;
					replacementBuild.UndoStack = UndoStack;
					replacementBuild.PropertyChanged += Build_PropertyChanged;
					// Teardown before setup keeps the replacement subscribed once even when
					// several of its builds match.
					TeardownElement (replacement);
					SetupElement (replacement);
					Collection.Replace (Collection.IndexOf (currentBuild), replacementBuild);
					}
				else
					{
					OnRemoveBuild (currentBuild, false, false);
					}
				}
			}

		public void RemoveBuildIn (SlideElementBase element)
			{
			if (element.BuildIn is null)
				return;

			UndoStack?.BeginCommit (UndoActionTypes.RemoveBuildIn.ToAction ());
			_ignoreChanges = true;
			// Snapshot taken before BuildIn is cleared, so every build that then vanishes from
			// AllBuilds can be found and removed.
			IBuild[] removedBuilds = [.. element.AllBuilds];
			element.RevealType = RevealType.None;
			element.BuildIn = null;
			removedBuilds.Except (element.AllBuilds).ForEach (OnRemoveBuild);
			_ignoreChanges = false;
			// EndCommit receives two callbacks that set and clear _ignoreChanges.
			UndoStack?.EndCommit (
				() => _ignoreChanges = true,
				() => _ignoreChanges = false
			);
			}

		public void RemoveBuildOut (SlideElementBase element)
			{
			if (element.BuildOut is null)
				return;

			UndoStack?.BeginCommit (UndoActionTypes.RemoveBuildOut.ToAction ());
			_ignoreChanges = true;
			OnRemoveBuild (element.BuildOut);
			element.BuildOut = null;
			_ignoreChanges = false;
			UndoStack?.EndCommit ();
			}

		public void Clear ()
			{
			// No start-mode handoff and no undo steps are recorded.
			Collection.ForEach (b => OnRemoveBuild (b, false, false));
			}

		void OnRemoveBuild (IBuild build) => OnRemoveBuild (build, true);
		/// <summary>
		/// Unsubscribes even when the build is not in the list. Example of the handoff: in [A
		/// OnClick, B WithPrevious], removing A makes B OnClick. The handoff applies to the next
		/// item that is a Build, and only when the removed build was OnClick or WithSlide.
		/// </summary>
		void OnRemoveBuild (IBuild build, bool updateNextBuildStart, bool isReversible = true)
			{
			build.PropertyChanged -= Build_PropertyChanged;
			int index = Collection.IndexOf (build);
			if (index == -1)
				return;

			if (updateNextBuildStart)
				{
				var next = Collection.GetNext (build, b => b is Build);
				if (next != null)
					{
					if (build.Start == StartMode.OnClick)
						{
						next.Start = StartMode.OnClick;
						}
					else if (build.Start == StartMode.WithSlide)
						{
						next.Start = StartMode.WithSlide;
						}
					}
				}

			Collection.Remove (build);
			if (isReversible && UndoStack?.IsRecording == true)
				{
				// The step captures the original index, so its first callback reinserts the build
				// where it was and the second repeats the removal.
				UndoStack.Commit (new CallbackStep (() => OnInsertBuild (index, build), () => OnRemoveBuild (build, updateNextBuildStart, isReversible), build.Element));
				}
			}

		/// <summary>
		/// Ignores builds already present. Only one WithSlide build is allowed. Example: in [W, C],
		/// inserting another WithSlide at 0 turns it WithPrevious and moves it to index 1, just
		/// after the first WithSlide.
		/// </summary>
		void OnInsertBuild (int index, IBuild build, bool isReversible = true)
			{
			if (Collection.Contains (build))
				return;

			if (build.Start == StartMode.WithSlide &&
				Collection.Any (b => b.Start == StartMode.WithSlide))
				{
				build.Start = StartMode.WithPrevious;
				index = Collection.FindIndex (b => b.Start == StartMode.WithSlide, 0) + 1;
				}

			build.UndoStack = UndoStack;
			build.PropertyChanged += Build_PropertyChanged;
			// Teardown then setup leaves the element subscribed once even when it owns several
			// builds.
			TeardownElement (build.Element);
			SetupElement (build.Element);
			Collection.Insert (index, build);
			if (isReversible && UndoStack?.IsRecording == true)
				{
				UndoStack?.Commit (new CallbackStep (() => OnRemoveBuild (build), () => OnInsertBuild (index, build), build.Element));
				}
			}

		void SetupElement (SlideElementBase element)
			{
			element.PropertyChanged += Element_PropertyChanged;
			if (element is ClosedBezierPath cbp)
				{
				cbp.ChildBuilds.CollectionChanged += ChildBuilds_CollectionChanged;
				}
			}

		void TeardownElement (SlideElementBase element)
			{
			element.PropertyChanged -= Element_PropertyChanged;
			if (element is ClosedBezierPath cbp)
				{
				cbp.ChildBuilds.CollectionChanged -= ChildBuilds_CollectionChanged;
				}
			}

		/// <summary>
		/// Builds of the sender that left AllBuilds are removed. New ones are inserted at the index
		/// of the element's first remaining build, or at the end if it has none. Inserting in
		/// reverse at one fixed index leaves them in AllBuilds order, and these inserts are not
		/// recorded for undo.
		/// </summary>
		void Element_PropertyChanged (object sender, PropertyChangedEventArgs e)
			{
			if (_ignoreChanges) return;
			if (e.PropertyName == nameof(SlideElementBase.AllBuilds))
				{
				var element = sender as ClosedBezierPath;
				Collection.Where (b => b.Element == element && !element.AllBuilds.Contains (b)).ToArray ().ForEach (OnRemoveBuild);
				var insertIndex = Collection.FindIndex (b => b.Element == element, 0);
				insertIndex = insertIndex == -1 ? Collection.Count : insertIndex;
				element?.AllBuilds.Where (b => !Collection.Contains (b)).ToArray ().Reverse ().ForEach (b => OnInsertBuild (insertIndex, b, false));
				}
			}

		/// <summary>
		/// Each new child build goes right after the child before it in the child collection. The
		/// first child goes after the element's BuildIn, or at index 0 when neither exists.
		/// </summary>
		void ChildBuilds_CollectionChanged (object sender, NotifyCollectionChangedEventArgs e)
			{
			if (_ignoreChanges) return;
			e.OldItems?.Cast<ChildBuild> ().ForEach (OnRemoveBuild);
			e.NewItems?.Cast<ChildBuild> ().ForEach (build =>
				{
				var childBuildCollection = sender as ChildBuildCollection;
				var after = childBuildCollection?.ElementAtOrDefault (e.NewStartingIndex - 1) as IBuild ?? childBuildCollection?.Element.BuildIn;
				OnInsertBuild (after is not null ? IndexOf (after) + 1 : 0, build);
				});
			}

		void Build_PropertyChanged (object sender, PropertyChangedEventArgs e)
			{
			switch (e.PropertyName)
				{
				case nameof (Build.SelectedTransition):
					if (sender is Build build)
						{
						// A changed transition may now be a text animation, which excludes the
						// element's build-out.
						RemoveIncompatibleBuildOut (build.Element); // text animations don't happen in pairs
						}

					BuildPropertyChanged?.Invoke ();
					break;
				case nameof(Build.Start):
				case nameof(Build.Delay):
					BuildPropertyChanged?.Invoke ();
					break;
				}
			}

		static bool IsTextAnimation (TransitionParameters transition) => transition?.TransitionDescription?.IsTextAnimation ?? false;

		/// <summary>
		/// True when either the element's build-in or the candidate build-out is a text animation.
		/// </summary>
		static bool RejectsBuildOut (SlideElementBase element, TransitionParameters buildOutTransition) => IsTextAnimation (element.BuildIn?.SelectedTransition) || IsTextAnimation (buildOutTransition);

		void RemoveIncompatibleBuildOut (SlideElementBase element)
			{
			if (element.BuildOut is null || !RejectsBuildOut (element, element.BuildOut.SelectedTransition))
				return;

			RemoveBuildOut (element);
			}
		void OnDataModified () => DataModified?.Invoke ();

		/// <summary>
		/// Tries the move on a copy. It fails if the move lands at index 0 ahead of a leading
		/// WithSlide build. It also fails if any element's builds in the copy don't match its
		/// AllBuilds under ContentsMatchExactly.
		/// </summary>
		public bool ValidateArrange (IBuild[] buildsToMove, int moveIndex)
			{
			if (moveIndex == 0 && Collection.FirstOrDefault ()?.Start == StartMode.WithSlide)
				{
				// cannot move inside of with-slide build
				return false;
				}

			var after = Collection.ToList ();
			after.MoveTo (buildsToMove, moveIndex);
			foreach (SlideElementBase element in after.Select (b => b.Element).Distinct ())
				{
				var elementBuildsAfterMove = after.Where (b => b.Element == element);
				if (!element.AllBuilds.ContentsMatchExactly (elementBuildsAfterMove))
					{
					return false;
					}
				}

			return true;
			}

		/// <summary>
		/// Runs as one undo commit in three steps. The builds after the moved ones get their start
		/// modes fixed first. Then the moved builds get theirs, and finally the builds are moved.
		/// </summary>
		public void ArrangeBuildOrder (IBuild[] buildsToMove, int moveIndex, bool isInside, bool isHead, bool isTheSameGroup)
			{
			UndoStack?.BeginCommit (UndoActionTypes.ArrangeBuildOrder.ToAction());

			// 1. Make the following build an On-Click build if the current build is an On-Click build.
			bool isOnClick = false;
			// isOnClick carries across adjacent moved builds until it reaches a following build
			// that is not moved. That build becomes OnClick only if it was WithPrevious or
			// AfterPrevious.
			foreach (IBuild b in buildsToMove)
				{
				if (b.Start == StartMode.OnClick)
					{
					isOnClick = true;
					}

				int nextIndex = IndexOf (b) + 1;
				if (nextIndex != Count && !buildsToMove.Contains (Collection[nextIndex]))
					{
					// Do not change the following build when moving within the classic group.
					if (!isInside || !IsInClassicGroup (b))
						{
						var other = Collection[nextIndex];
						if (isOnClick && other.Start is StartMode.WithPrevious or StartMode.AfterPrevious)
							{
							// cb-cb : this operation does not change the start mode
							// o-cb/c-cb/y-cb/c : according to the start mode of the previous build
							other.Start = StartMode.OnClick;
							}

						isOnClick = false;
						}
					}
				}

			// True only when moving within the same group and b sits at moveIndex or just before
			// it.
			bool IsInClassicGroup (IBuild b)
				{
				int indexOfB = IndexOf (b);
				return isTheSameGroup && (indexOfB == moveIndex || indexOfB == moveIndex - 1);
				}

			// 2. Update the start mode of the right after the destination.
			if (isInside)
				{
				// Build within the classic group are all On-Click builds
				buildsToMove.Where (b => b.Start == StartMode.OnClick && !IsInClassicGroup (b)).ForEach (b => b.Start = StartMode.WithPrevious);
				if (isHead) // dragged between the On-Click build and the builds of the classic group 
					{
					var first = buildsToMove.First ();
					// Prevent an index out-of-bounds exception from occurring by using Math.Min()
					var next = Collection[Math.Min (moveIndex, Count - 1)];
					first.Start = StartMode.OnClick;
					if (first != next) // You should not change when the classic group is last
						{
						next.Start = StartMode.WithPrevious;
						}
					}
				}
			else
				{
				// top-level builds are all On-Click builds
				buildsToMove.ForEach (b => b.Start = StartMode.OnClick);
				}

			// 3. Arrange build order
			Collection.MoveTo (buildsToMove, moveIndex, UndoStack);
			UndoStack?.EndCommit ();
			}

		/// <summary>
		/// Does nothing when the order is empty, already matches by ID, or resolves to the current
		/// list. Otherwise it rebuilds the list while the stack ignores flow until the method
		/// returns.
		/// </summary>
		internal void Reset (IEnumerable<Guid> buildOrder, SlideElementCollection elements)
			{
			if (buildOrder.Empty () || buildOrder.SequenceEqual (Collection.Select (b => b.ID)))
				{
				return;
				}

			var orderedList = OrderOf (buildOrder, elements);
			if (Collection.SequenceEqual (orderedList))
				{
				return;
				}

			using IDisposable __ = UndoStack?.StartIgnoreFlowContext ();
			Clear ();
			orderedList.ForEach (b => OnInsertBuild (Collection.Count, b, true));
			// Reinsertion can place builds out of order, for example where a WithSlide build is
			// demoted, so element order is enforced again on the live list.
			KeepElementOrder (Collection, Collection.Move);
			orderedList.Select (b => b.Element).Distinct ().ToArray ().ForEach (RemoveIncompatibleBuildOut);
			}

		/// <summary>
		/// Builds named in buildOrder come first. Unknown IDs are dropped, and each build is
		/// matched at most once because it is taken out of the pool. Leftover builds follow in
		/// element order. Example: order [b2, x] with builds [b1, b2] gives [b2, b1], then [b1, b2]
		/// if AllBuilds lists b1 first.
		/// </summary>
		static List<IBuild> OrderOf (IEnumerable<Guid> buildOrder, SlideElementCollection elements)
			{
			var allBuilds = elements.SelectMany (e => e.AllBuilds).ToList ();
			var sortedBuilds = buildOrder.Select (id =>
				{
				var build = allBuilds.FirstOrDefault (b => b.ID == id);
				if (build != null)
					allBuilds.Remove (build);

				return build;
				}).NonNull ().ToArray ();
			var builds = sortedBuilds.Concat (allBuilds).ToList ();
			KeepElementOrder (builds, (from, to) =>
				{
				var build = builds[from];
				builds.RemoveAt (from);
				builds.Insert (to, build);
				});
			return builds;
			}

		/// <summary>
		/// Compares each build only with the one before it in the element's AllBuilds. Example: in
		/// [B, A] with AllBuilds [A, B], B at 0 precedes A at 1, so move(0, 1) gives [A, B].
		/// </summary>
		static void KeepElementOrder (IList<IBuild> builds, Action<int, int> move)
			{

			foreach (SlideElementBase element in builds.Select (b => b.Element).Distinct ().ToArray ())
				{
				IBuild last = null;
				foreach (IBuild build in element.AllBuilds)
					{
					if (last != null)
						{
						var lastIndex = builds.IndexOf (last);
						var currentIndex = builds.IndexOf (build);
						if (currentIndex < lastIndex)
							{
							move (currentIndex, lastIndex);
							}
						}

					last = build;
					}
				}
			}
		}
	}
