/*
 * Names frame kinds with explicit values, from Unknown at 0 through PCOLive at 10, so reordering
 * members keeps each number.
 */
namespace ProPresenter.UI.Plugin
{
    public enum FrameType
    {
        Unknown = 0,
        CurrentSlide = 1,
        NextSlide = 2,
        CurrentSlideNotes = 3,
        NextSlideNotes = 4,
        Message = 5,
        Clock = 6,
        Timer = 7,
        VideoCountDown = 8,
        ChordChart = 9,
        PCOLive = 10,
    }
}
