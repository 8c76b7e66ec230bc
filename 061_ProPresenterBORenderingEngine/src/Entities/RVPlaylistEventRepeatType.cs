/*
 * How a playlist event repeats: never, daily or weekly.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    public enum RVPlaylistEventRepeatType
    {
        NoRepeat,
        RepeatDaily,
        RepeatWeekly,
    }
}
