using Pro.Common.Time;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Slide.Links
{
	/// <inheritdoc />
	/// <param name="presentation">Time remaining total of the presentation</param>
	/// <param name="announcement">Time remaining of the announcement</param>
	public class AutoAdvanceTimeInfo(TimeSlice? presentation, TimeSlice? announcement) : IAutoAdvanceTimeInfo
	{
		/// <inheritdoc />
		public TimeSlice? Presentation { get; } = presentation;

		/// <inheritdoc />
		public TimeSlice? Announcement { get; } = announcement;
	}
}
