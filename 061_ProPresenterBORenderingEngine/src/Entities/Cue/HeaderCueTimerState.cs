/*
 * Two states, START and STOP, for a header cue's timer.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Cue
{
    public enum HeaderCueTimerState
    {
        START,
        STOP
    }
}
