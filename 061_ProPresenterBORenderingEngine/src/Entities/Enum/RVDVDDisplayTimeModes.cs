/*
 * Four DVD time readouts: track or chapter, remaining or elapsed, numbered 0 to 3.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVDVDDisplayTimeModes
    {
        TrackRemaining = 0,
        TrackElapsed = 1,
        ChapterRemaining = 2,
        ChapterElapsed = 3,
    }
}
