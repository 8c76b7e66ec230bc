/*
 * Slide timeline item that adds a group name and a nullable group color.
 */
using System.Windows.Media;

namespace ProPresenter.DO.Presentation
{
	public interface ITimelineSlideItem : ITimelineItem
	{
		string GroupName { get; }

		Color? GroupColor { get; }
	}
}
