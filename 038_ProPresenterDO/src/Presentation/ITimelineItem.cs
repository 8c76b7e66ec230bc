/*
 * Triggerable, change-notifying timeline entry with a read-only ID, name, enabled flag and
 * TimelineItemType.
 */
using System;
using System.ComponentModel;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Presentation
{
	public interface ITimelineItem : ITriggerable, INotifyPropertyChanged
	{
		Guid ID { get; }

		string Name { get; }

		bool IsEnabled { get; }

		TimelineItemType TimelineItemType { get; }
	}
}
