/*
 * Adapts a Timeline to the action-repository interface. Additions are wrapped in a
 * TimelineItemInfo placed at TargetTime and given to the timeline, while removals and capability
 * checks are passed straight through. Actions filters the given or timeline-owned sequence down to
 * timeline items of the Actions type.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Presentation;

namespace ProPresenter.UI.PresentationView.PresentationTimeline
{
	public class TimelineActions : NotifyPropertyChangedBase, IActionRepository
	{
		private readonly Timeline _timeline;
		private readonly IEnumerable<IAction> _actions;

		public IEnumerable<IAction> Actions
		{
			get
			{
				// Re-evaluated on every enumeration, keeping only timeline items of type Actions.
				return _actions.OfType<ITimelineItem>()
					.Where(i => i.TimelineItemType == TimelineItemType.Actions)
					.OfType<IAction>();
			}
		}

		public TimeSlice TargetTime { get; set; } = TimeSlice.Zero;

		public TimelineActions(Timeline timeline, IEnumerable<IAction> actions = null)
		{
			_timeline = timeline;
			// A null argument falls back to the timeline's own Actions sequence.
			_actions = actions ?? _timeline.Actions;
		}

		public void AddAction(IAction action, bool addMediaReferences = false)
		{
			var timelineAction = action as ITimelineItem;
			if (timelineAction != null)
			{
				// An action that is not an ITimelineItem is skipped with no error; an added item
				// starts at TargetTime, which is Zero until a caller sets it.
				_timeline.AddItem(new TimelineItemInfo(timelineAction, TargetTime, action.Name, _timeline));
			}
		}

		public bool CanAddAction(object data)
		{
			return _timeline.CanAddAction(data);
		}

		public bool CanReplace(object data)
		{
			return _timeline.CanReplace(data);
		}

		public void RemoveAction(IAction action)
		{
			_timeline.RemoveAction(action);
		}

		public void RemoveActions(IEnumerable<IAction> actions)
		{
			_timeline.RemoveActions(actions);
		}

		public bool CanAssign(object data, IAction action)
		{
			return IActionRepositoryExtensions.CanAssignData(this, data, action);
		}

		/// <summary>
		/// Each action that is an ITimelineItem is added at TargetTime, in the order given; other
		/// actions are skipped.
		/// </summary>
		public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false)
		{
			foreach (var action in actions.OfType<ITimelineItem>())
			{
				_timeline.AddItem(new TimelineItemInfo(action, TargetTime, action.Name, _timeline));
			}
		}
	}
}
