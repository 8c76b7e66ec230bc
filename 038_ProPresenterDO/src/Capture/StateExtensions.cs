/*
 * Maps a screen-capture state onto the shared State enum: Inactive and Active keep their meaning,
 * Paused becomes Caution, and any other value becomes Error.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture
{
    public static class StateExtensions
    {
        public static State ToState(this ProScreenCaptureState state)
        {
            switch (state)
            {
                case ProScreenCaptureState.Inactive: return State.Inactive;
                case ProScreenCaptureState.Active: return State.Active;
                case ProScreenCaptureState.Paused: return State.Caution;
                default: return State.Error;
            }
        }
    }
}
