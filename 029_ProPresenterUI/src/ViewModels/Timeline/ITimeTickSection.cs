/*
 * A timeline item that also carries a text label for its tick section.
 */
namespace ProPresenter.UI.ViewModels.Timeline
{
	public interface ITimeTickSection : ITimelineItemVM
	{
		public string Label { get; }
	}
}
