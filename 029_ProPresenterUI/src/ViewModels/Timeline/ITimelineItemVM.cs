/*
 * Describes one item on a timeline for binding: background, name, group, type and source item
 * info, a settable start time, a read-only duration, and a settable fill-to-next-item flag.
 */
using System.ComponentModel;
using System.Windows.Media;

using Pro.Common.Time;

using ProPresenter.DO.Presentation;


namespace ProPresenter.UI.ViewModels.Timeline
{
	public interface ITimelineItemVM : INotifyPropertyChanged
	{
		public Brush Background { get; }

		public TimeSlice Duration { get; }

		public bool FillToNextItem { get; set; }

		public string GroupName { get; }

		public TimelineItemInfo Item { get; }

		public TimelineItemType ItemType { get; }

		public string Name { get; }

		public TimeSlice StartTime { get; set; }
	}
}
