/*
 * Pairs an arbitrary object with a TimeSlice; both are set once in the constructor and are
 * read-only afterwards.
 */
using Pro.Common.Time;

namespace ProPresenter.UI.PresentationTimeline
{
	public class DropTimelineItemCommandParameter
	{
		#region Properties
		public object Item { get; }
		public TimeSlice Time { get; }
		#endregion Properties

		#region Constructor
		public DropTimelineItemCommandParameter(object item, TimeSlice time)
		{
			Item = item;
			Time = time;
		}
		#endregion Constructor
	}
}
