/*
 * Stage display item views; numbering starts at 1, so 0 has no name and Video is 8.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVStageDisplayItemViewType
	{
		SlideNote = 1,
		Slide,
		ChordChart,
		Message,
		Clock,
		Timer,
		PCOLive,
		Video
	}
}
