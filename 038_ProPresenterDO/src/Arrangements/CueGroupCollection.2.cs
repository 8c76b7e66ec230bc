/*
 * Keeps an ordered, observable list of cue groups for one presentation and reports changes through
 * two events. Inserting a group subscribes to its data and cue-list changes, and removing it
 * unsubscribes; both raise DataModifed. CuesChanged fires only when a contained group's cue list
 * changes. The reversible insert and the multi-group move record their changes on the
 * presentation's undo stack.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Label;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using Pro.Common.Mathematics;
using ProPresenter.DO.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common;
using Pro.Common.Json;
using Pro.DO.Transitions;

namespace ProPresenter.DO.Arrangements
{
	public class CueGroupCollection : ImmutableObservableCollection<CueGroup>
	{
		private readonly IPresentation _presentation;
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        public event Action<CueGroupCollection> DataModifed;

		public CueGroupCollection(IPresentation presentation, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions) : base(new ConcurrentObservableCollection<CueGroup>())
		{
            _presentation = presentation;
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
		}

		public CueGroup AddArrangementGroup(GroupLabel group)
		{
			return InsertArrangementGroupReversibly(Count, group);
		}
		
		/// <summary>
		/// The group is inserted first and then committed, so the undo step removes this same
		/// instance and the redo step reinserts it at the original index.
		/// </summary>
		public CueGroup InsertArrangementGroupReversibly(int index, GroupLabel label)
		{
			var newGroup = new CueGroup(_presentation, label, _factoryProvider, _transitionDescriptions);
			InsertArrangementGroup(index, newGroup);
			_presentation.UndoStack.Commit(UndoActionTypes.AddArrangementGroup.ToAction(),
				() => RemoveArrangementGroup(newGroup),
				() => InsertArrangementGroup(index, newGroup));
			return newGroup;
		}

		public void InsertArrangementGroup(int index, CueGroup group)
		{
			group.DataModified += Group_DataModified;
			group.Cues.CollectionChanged += Cues_CollectionChanged;
			// Clamping lets an index past the end append the group instead of throwing.
			Collection.Insert(Collection.ClampIndexToCount(index), group);
			OnDataModifed();
		}

		/// <summary>
		/// Records no undo step and does not clamp either index.
		/// </summary>
		internal void Move(int from, int to)
		{
			Collection.Move(from, to);
			OnDataModifed();
		}

		private void Cues_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			OnCuesChanged();
		}

		private void OnCuesChanged()
		{
			CuesChanged?.Invoke(this);
		}

		public event Action<CueGroupCollection> CuesChanged;
		
		public void InsertArrangementGroups(int index, IEnumerable<CueGroup> groups)
		{
			// Reversing keeps the caller's order. For example, inserting A, B at index 2 puts B at
			// 2, then A at 2, leaving A, B.
			groups.Reverse().ForEach(g => InsertArrangementGroup(index, g));
		}

		public void RemoveArrangementGroup(CueGroup group)
		{
            // Detaching the handlers stops a removed group from raising events on this collection.
            group.DataModified -= Group_DataModified;
            group.Cues.CollectionChanged -= Cues_CollectionChanged;
            Collection.Remove(group);
            OnDataModifed();
		}

        public void Clear()
        {
	        Collection.ForEach(RemoveArrangementGroup);
        }

        public void MoveArrangementGroups(int index, IEnumerable<CueGroup> groups)
        {
	        // BeginCommit and EndCommit bracket the move so that the undo steps MoveTo records
	        // form one MoveArrangementGroup action.
	        _presentation.UndoStack.BeginCommit(
		        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveArrangementGroup));
	        // The target index is clamped to the range 0 to Count.
	        Collection.MoveTo(groups, index.Clamp(0, Collection.Count), _presentation.UndoStack);
	        OnDataModifed();
	        _presentation.UndoStack.EndCommit();
        }

        private void Group_DataModified(CueGroup group)
		{
            OnDataModifed();
		}

        private void OnDataModifed()
        {
            DataModifed?.Invoke(this);
        }
    }
}
