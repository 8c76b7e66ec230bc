/*
 * Keeps a presentation's cue groups in order and passes their changes on to listeners. Groups come
 * in through InsertArrangementGroup and leave through RemoveArrangementGroup. Those two methods
 * attach and detach handlers, so edits to a group raise DataModifed and changes to its cues raise
 * CuesChanged on this collection. Each insert, removal or move also raises DataModifed. The
 * reversible methods record undo and redo delegates that call the same insert and remove methods.
 */
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO.Arrangements
{
	public class CueGroupCollection : ImmutableObservableCollection<CueGroup>
	{
		private readonly IPresentation _presentation;
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
		private readonly ITransitionDescriptionCollection _transitionDescriptions;

    public event System.Action<CueGroupCollection> DataModifed;
    public event System.Action<NotifyCollectionChangedEventArgs> CuesChanged;

    public CueGroupCollection(IPresentation presentation, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions) : base(new ConcurrentObservableCollection<CueGroup>())
		{
			_presentation = presentation;
			_factoryProvider = factoryProvider;
      _transitionDescriptions = transitionDescriptions;
		}

    public CueGroup AddArrangementGroup(GroupLabel group)
    {
      // Using Count as the index puts the new group after every existing group.
      return InsertArrangementGroupReversibly(Count, group);
    }

    public CueGroup InsertArrangementGroupReversibly(int index, GroupLabel label)
    {
      var newGroup = new CueGroup(_presentation, label, _factoryProvider, _transitionDescriptions);

      InsertArrangementGroup(index, newGroup);

      // Undo removes this same group instance, and redo inserts it again at the original index,
      // which subscribes its handlers again.
      _presentation.UndoStack.Commit(UndoActionTypes.AddArrangementGroup.ToAction(),
        () => RemoveArrangementGroup(newGroup),
        () => InsertArrangementGroup(index, newGroup));

      return newGroup;
    }

    public void InsertArrangementGroup(int index, CueGroup group)
		{
			// Each insert adds one more subscription, so a group inserted twice without being
			// removed raises its events twice here.
			group.DataModified += Group_DataModified;
      group.Cues.CollectionChanged += Cues_CollectionChanged;
      Collection.Insert(Collection.ClampIndexToCount(index), group);

			OnDataModifed();
		}
    internal void Move(int from, int to)
    {
      Collection.Move(from, to);

      OnDataModifed();
    }

    private void Cues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      CuesChanged?.Invoke(e);
    }

    public void InsertArrangementGroups(int index, IEnumerable<CueGroup> groups)
		{
			// Inserting in reverse at one fixed index keeps the given order: for [A, B] at index
			// 1, B goes to 1, then A goes to 1 and pushes B to 2.
			groups.Reverse().ForEach(g => InsertArrangementGroup(index, g));
		}

		public void RemoveArrangementGroup(CueGroup group)
		{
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
      // BeginCommit and EndCommit bracket the moves that MoveTo records, tagging them as a
      // MoveArrangementGroup commit.
      _presentation.UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveArrangementGroup));

      Collection.MoveTo(groups, index.Clamp(0, Collection.Count), _presentation.UndoStack);

      OnDataModifed();

      _presentation.UndoStack.EndCommit();
    }

    #region Helpers
    private void Group_DataModified(CueGroup group)
		{
			OnDataModifed();
		}

		private void OnDataModifed()
		{
			DataModifed?.Invoke(this);
		}
		#endregion
	}
}
