/*
 * Creates timeline view models: item view models from item info and a naming pattern, and tick
 * sections from a start time and a duration.
 */
using System.Diagnostics.CodeAnalysis;

using Pro.Common.Time;

using ProPresenter.DO.Presentation;


namespace ProPresenter.UI.ViewModels.Timeline
{
	public interface ITimelineItemVMFactory
	{
		public ITimelineItemVM  CreateItemVM      (TimelineItemInfo timelineInfo, TimelineItemNamePattern timeline);
		public ITimeTickSection CreateTickSection (TimeSlice startTime, TimeSlice duration);
	}
}
