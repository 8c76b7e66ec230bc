using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Data.Entities.Collections;
using Pro.DO;
using Pro.DO.Transitions;
using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Common.Collections.Observable;
using Pro.Common.Components;

namespace ProPresenter.DO.Slide.Builds
{
	public class BuildCollection : ImmutableObservableCollection<IBuild>
	{
		#region Declarations

		#region DataModified

		public event Action? DataModified;
		public event Action? BuildPropertyChanged;

		#endregion

		#region UndoStack

		private UndoStack? _undoStack;

		public UndoStack? UndoStack
		{
			get { return _undoStack; }
			set
			{
				SetValue(nameof(UndoStack), ref _undoStack, value, (o, n) =>
				{
					// Builds already in the collection follow the new stack. OnInsertBuild assigns
					// it to builds added later.
					Collection.ForEach(b => b.UndoStack = n);
				});
			}
		}

		#endregion

		private bool _ignoreChanges = false;

		private readonly ITransitionDescriptionCollection? _transitionDescriptions;
		#endregion

		#region Constructor/Destructor

		public BuildCollection([AllowNull] ITransitionDescriptionCollection transitionDescriptions) : base(new ConcurrentObservableCollection<IBuild>())
		{
			// Every structural change counts as a data modification, but property edits on builds
			// are reported through BuildPropertyChanged instead.
			CollectionChanged += (s, e) => OnDataModified();
			this._transitionDescriptions = transitionDescriptions;
		}

		#endregion

		#region Methods

		public void AddBuild(IBuild build, bool isReversible = false)
		{
			InsertBuild(Collection.Count, build, isReversible);
		}

		public void InsertBuild(int index, IBuild build, bool isReversible = false)
		{
			OnInsertBuild(index, build, isReversible);
		}

		public Build AddBuildIn(SlideElementBase element, TransitionParameters transition)
		{
			var build = new Build(element, transition, _transitionDescriptions!);

			var index = Collection.Count;

			// A text animation always starts with the slide and is placed first. OnInsertBuild
			// then moves it after any build that already starts with the slide.
			if (IsTextAnimation(transition))
			{
				build.Start = StartMode.WithSlide;
				index = 0;
			}

			return AddBuildIn(element, build, index);
		}

		public Build AddBuildIn(SlideElementBase element, Build build)
		{
			return AddBuildIn(element, build, Collection.Count);
		}

		private Build AddBuildIn(SlideElementBase element, Build build, int index)
		{
			UndoStack?.BeginCommit(UndoActionTypes.AddBuildIn.ToAction());

			element.BuildIn = build;
			OnInsertBuild(index, build, true);
			// Adding a text-animation build in makes the element's existing build out
			// incompatible, so it is dropped inside the same undo commit.
			RemoveIncompatibleBuildOut(element);

			UndoStack?.EndCommit();

			return build;
		}

		public Build AddBuildOut(SlideElementBase element, TransitionParameters transition)
		{
			return AddBuildOut(element, new Build(element, transition, _transitionDescriptions));
		}

		public Build AddBuildOut(SlideElementBase element, Build build)
		{
			// An element whose build in or new build out is a text animation cannot have a build
			// out. In that case the build is returned unattached and nothing is recorded.
			if (RejectsBuildOut(element, build.SelectedTransition))
			{
				return build;
			}

			UndoStack?.BeginCommit(UndoActionTypes.AddBuildOut.ToAction());

			element.BuildOut = build;
			OnInsertBuild(Collection.Count, build, true);

			UndoStack?.EndCommit();

			return build;
		}

		public void RemoveBuilds(SlideElementBase element, bool isReversible = false)
		{
			TeardownElement(element);

			element.AllBuilds.ForEach(b => OnRemoveBuild(b, true, isReversible));
		}

		public void ReplaceElement(SlideElementBase element, SlideElementBase replacement)
		{
			TeardownElement(element);

			var builds = Collection.Where(b => b.Element == element).ToArray();
			for (var i = 0; i < builds.Length; i++)
			{
				var build = builds[i];
				var newBuild = replacement.AllBuilds.FirstOrDefault(b => b.ID == build.ID);
				if (newBuild == null)
				{
					// Builds of the old element with no matching ID on the replacement are dropped
					// without adjusting start modes or recording undo.
					OnRemoveBuild(build, false, false);
				}
				else
				{
					build.PropertyChanged -= Build_PropertyChanged;
					newBuild.UndoStack = UndoStack;
					newBuild.PropertyChanged += Build_PropertyChanged;
					// The teardown before setup keeps the replacement subscribed only once, even
					// when several of its builds match.
					TeardownElement(replacement);
					SetupElement(replacement);
					Collection.Replace(Collection.IndexOf(build), newBuild);
				}
			}
		}

		public void RemoveBuildIn(SlideElementBase element)
		{
			if (element.BuildIn == null)
			{
				return;
			}

			UndoStack?.BeginCommit(UndoActionTypes.RemoveBuildIn.ToAction());
			// Clearing BuildIn raises AllBuilds changes on the element. Without this flag,
			// Element_PropertyChanged would remove the same builds while this method is removing
			// them.
			_ignoreChanges = true;

			// This snapshot is taken before clearing. Builds that the element still owns
			// afterwards stay in the collection, and only the ones that are gone are removed.
			var removed = element.AllBuilds.ToArray();
			element.RevealType = RevealType.None;
			element.BuildIn = null;
			removed.Except(element.AllBuilds).ForEach(OnRemoveBuild);

			_ignoreChanges = false;
			// The undo and redo callbacks set _ignoreChanges around replay. Otherwise restoring
			// BuildIn and RevealType would fire Element_PropertyChanged and remove or insert
			// builds a second time.
			UndoStack?.EndCommit(() => _ignoreChanges = true, () => _ignoreChanges = false);
		}

		public void RemoveBuildOut(SlideElementBase element)
		{
			if (element.BuildOut == null)
			{
				return;
			}

			UndoStack?.BeginCommit(UndoActionTypes.RemoveBuildOut.ToAction());
			_ignoreChanges = true;

			OnRemoveBuild(element.BuildOut);
			element.BuildOut = null;

			_ignoreChanges = false;
			UndoStack?.EndCommit();
		}

		public void Clear()
		{
			Collection.ForEach(b => OnRemoveBuild(b, false, false));
		}

		private void OnRemoveBuild(IBuild build)
		{
			OnRemoveBuild(build, true);
		}

		private void OnRemoveBuild(IBuild build, bool updateNextBuildStart, bool isReversible = true)
		{
			build.PropertyChanged -= Build_PropertyChanged;
			var index = Collection.IndexOf(build);
			// A build that is not in the collection is only unsubscribed, and no undo step is
			// recorded for it.
			if (index == -1)
			{
				return;
			}

			if (updateNextBuildStart)
			{
				// When the removed build opened a click or slide group, the next Build inherits
				// that start mode, so the following builds do not run early or wait on a trigger
				// that no longer exists.
				var next = Collection.GetNext(build, b => b is Build);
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

			Collection.Remove(build);

			if (isReversible)
			{
				if (UndoStack?.IsRecording == true)
				{
					// Undo puts the build back at its old index and redo removes it again with the
					// same start-mode handling. ChildBuilds are skipped when looking for the next
					// build, but they can still be removed.
					UndoStack.Commit(new CallbackStep(() => OnInsertBuild(index, build), () => OnRemoveBuild(build, updateNextBuildStart), build.Element));
				}
			}
		}

		private void OnInsertBuild(int index, IBuild build, bool isReversible = true)
		{
			// Inserting a build that is already present does nothing. This also keeps undo replay
			// from adding duplicates.
			if (Collection.Contains(build))
			{
				return;
			}

			if (build.Start == StartMode.WithSlide)
			{
				var alreadyStarted = Collection.Any(b => b.Start == StartMode.WithSlide);
				if (alreadyStarted)
				{
					// If there is already a build that is set to start with the slide, then any subsequent build cannot also
					// start with the slide, therefore we must change our start mode to with the previous build.
					build.Start = StartMode.WithPrevious;
					// A WithSlide build is assumed to lead the list, so the demoted build goes
					// straight after it and the caller's index is ignored. The index stored in the
					// undo step below is this adjusted one.
					index = Collection.FindIndex(b => b.Start == StartMode.WithSlide) + 1;
				}
			}

			build.UndoStack = UndoStack;
			build.PropertyChanged += Build_PropertyChanged;

			// The teardown first makes setup idempotent, so an element with several builds gets
			// only one set of handlers.
			TeardownElement(build.Element);
			SetupElement(build.Element);

			Collection.Insert(index, build);

			if (isReversible)
			{
				if (UndoStack?.IsRecording == true)
				{
					UndoStack?.Commit(new CallbackStep(() => OnRemoveBuild(build), () => OnInsertBuild(index, build), build.Element));
				}
			}
		}

		private void SetupElement(SlideElementBase element)
		{
			element.PropertyChanged += Element_PropertyChanged;
			if (element is ClosedBezierPath closed)
			{
				closed.ChildBuilds.CollectionChanged += ChildBuilds_CollectionChanged;
			}
		}

		private void TeardownElement(SlideElementBase element)
		{
			element.PropertyChanged -= Element_PropertyChanged;
			if (element is ClosedBezierPath closed)
			{
				closed.ChildBuilds.CollectionChanged -= ChildBuilds_CollectionChanged;
			}
		}

		private void Element_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (_ignoreChanges)
			{
				return;
			}

			if (e.PropertyName == nameof(SlideElementBase.AllBuilds))
			{
				if (sender is ClosedBezierPath element)
				{
					Collection
						.Where(b => b.Element == element && !element.AllBuilds.Contains(b))
						.ToArray()
						.ForEach(OnRemoveBuild);

					var buildsToInsert = element.AllBuilds.Where(b => !Collection.Contains(b)).ToArray();

					var insertIndex = Collection.FindIndex(b => b.Element == element);
					insertIndex = insertIndex == -1 ? Collection.Count : insertIndex;

					if (buildsToInsert != null)
					{
						// Builds are already in order, so we should insert them in reverse order at the right index.
						buildsToInsert.Reverse().ForEach(b => OnInsertBuild(insertIndex, b, false));
					}
				}
			}
		}

		private void ChildBuilds_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			if (_ignoreChanges)
			{
				return;
			}

			if (e.OldItems is IList oldItem)
			{
				oldItem.Cast<ChildBuild>().ForEach(OnRemoveBuild);
			}

			if (e.NewItems is IList newItems)
			{
				newItems.Cast<ChildBuild>().ForEach(build =>
				{
					// A new child build follows the child before it in its own collection. The
					// first child has none, so it follows the element's BuildIn instead, and it
					// goes to 0 when there is neither.
					var previous = (sender as ChildBuildCollection)?.ElementAtOrDefault(e.NewStartingIndex - 1) ?? (sender as ChildBuildCollection)?.Element.BuildIn;
					OnInsertBuild(previous == null ? 0 : IndexOf(previous) + 1, build);
				});
			}
		}

		private void Build_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(Build.SelectedTransition))
			{
				if (sender is Build build)
				{
					RemoveIncompatibleBuildOut(build.Element);
				}
				BuildPropertyChanged?.Invoke();
			}
			else if (e.PropertyName == nameof(Build.Start) || e.PropertyName == nameof(Build.Delay))
			{
				BuildPropertyChanged?.Invoke();
			}
		}

		private static bool IsTextAnimation(TransitionParameters? transition)
		{
			return transition?.TransitionDescription?.IsTextAnimation == true;
		}

		private static bool RejectsBuildOut(SlideElementBase element, TransitionParameters? buildOutTransition)
		{
			return IsTextAnimation(element.BuildIn?.SelectedTransition)
				|| IsTextAnimation(buildOutTransition);
		}

		private void RemoveIncompatibleBuildOut(SlideElementBase element)
		{
			if (element.BuildOut == null || !RejectsBuildOut(element, element.BuildOut.SelectedTransition))
			{
				return;
			}

			RemoveBuildOut(element);
		}

		private void OnDataModified()
		{
			DataModified?.Invoke();
		}

		public bool ValidateArrange(IBuild[] buildsToMove, int moveIndex)
		{
			// Nothing may be moved in front of a build that starts with the slide.
			if (moveIndex == 0)
			{
				var firstBuild = this.FirstOrDefault();
				if (firstBuild?.Start == StartMode.WithSlide)
				{
					return false;
				}
			}

			var buildsCopy = this.ToList();
			buildsCopy.MoveTo(buildsToMove, moveIndex);

			// A move is valid only when every element's builds keep the exact sequence of that
			// element's AllBuilds.
			foreach (var element in buildsCopy.Select(b => b.Element).Distinct())
			{
				if (!element.AllBuilds.ContentsMatchExactly(buildsCopy.Where(b => b.Element == element)))
				{
					return false;
				}
			}

			return true;
		}

		public void ArrangeBuildOrder(IBuild[] buildsToMove, int moveIndex, bool isInside, bool isHead, bool isTheSameGroup)
		{
			bool IsTheSameGroup(IBuild b)
			{
				var index = IndexOf(b);
				// A build counts as the same group only when it sits right at the drop point or
				// just before it.
				return isTheSameGroup && (index == moveIndex || index == moveIndex - 1);
			}

			UndoStack?.BeginCommit(UndoActionTypes.ArrangeBuildOrder.ToAction());
			var isTopGroup = false;
			foreach (var b in buildsToMove)
			{
				if (b.Start == StartMode.OnClick)
				{
					isTopGroup = true;
				}

				// The build that follows a moved OnClick build takes over as the group head so its
				// followers still get a click trigger.
				var index = IndexOf(b) + 1;
				if (index != Count && !buildsToMove.Contains(Collection[index]))
				{
					if (isInside && IsTheSameGroup(b))
					{
						continue;
					}

					var build = Collection[index];
					if (isTopGroup)
					{
						if (build.Start == StartMode.WithPrevious || build.Start == StartMode.AfterPrevious)
						{
							build.Start = StartMode.OnClick;
						}
					}
					isTopGroup = false;
				}
			}

			if (isInside)
			{
				buildsToMove.Where(b => b.Start == StartMode.OnClick && !IsTheSameGroup(b)).ForEach(b => b.Start = StartMode.WithPrevious);
				if (isHead)
				{
					// If it is the head of the group, we need to make sure that
					// the first build in the group is set to start on click and
					// the next build is set to start with previous.
					var firstBuildInGroup = buildsToMove.First();
					// The index is clamped because moveIndex can equal Count when dropping at the
					// end.
					var targetBuild = Collection[Math.Min(moveIndex, Count - 1)];
					firstBuildInGroup.Start = StartMode.OnClick;
					if (firstBuildInGroup != targetBuild)
					{
						targetBuild.Start = StartMode.WithPrevious;
					}
				}

			}
			else
			{
				// Reset Start to match default for top-level build.
				buildsToMove.ForEach(b => b.Start = StartMode.OnClick);
			}

			Collection.MoveTo(buildsToMove, moveIndex, UndoStack);

			UndoStack?.EndCommit();
		}

		internal void Reset(IEnumerable<Guid> buildOrder, SlideElementCollection elements)
		{
			// An empty order leaves the current builds untouched instead of clearing them.
			if (buildOrder.Empty())
			{
				return;
			}

			// Rebuilding from saved order is not undoable, so recording is suppressed.
			using (UndoStack?.StartIgnoreContext())
			{
				Clear();
				var allBuilds = elements.SelectMany(e => e.AllBuilds).ToList();

				// commit builds that are found by ID, and remove the committed builds from the allBuilds list.
				buildOrder.Select(id =>
				{
					var build = allBuilds.FirstOrDefault(b => b.ID == id);
					if (build != null)
					{
						allBuilds.Remove(build);
					}
					return build;
				}).NonNull().ToArray()
				// commit remained builds, this shouldn't actually happen, but it makes sure we don't draw a prompt to the user to fix here later
				.Concat(allBuilds)
				.ForEach(b =>
				{
					OnInsertBuild(Collection.Count, b);
				});

				// when inserting builds there are circumstances in which it is ok to do so without building all builds of a given element at once
				// For instance inserting a Build In on a newly selected element. But if of those elements are reordered, they should be healed.
				// To do so, we start from the end, which has to be in order, and simply move out of order matches. This doesn't change the typical behavior of the stack, except in cases it was agnostic to being out of order.
				foreach (var element in Collection.Select(b => b.Element).Distinct().ToArray())
				{
					IBuild? previousBuildForThisElement = null;
					foreach (var build in element.AllBuilds)
					{
						// on the first loop, there isn't any previously established loop, and cannot move, so skip it.
						if (previousBuildForThisElement != null)
						{
							var indexOfPrevious = IndexOf(previousBuildForThisElement);
							var index = IndexOf(build);
							if (index < indexOfPrevious)
							{
								// move this build after the last build for this element. There is also a possibility that something else is in the way, but this actual effect is more like reordering more than anything.
								Collection.Move(index, Collection.ClampIndex(indexOfPrevious + 1));
							}
						}
						previousBuildForThisElement = build;
					}

					// incompatible builds that have been added need to be removed.
					RemoveIncompatibleBuildOut(element);
				}
			}
		}
		#endregion
	}
}
