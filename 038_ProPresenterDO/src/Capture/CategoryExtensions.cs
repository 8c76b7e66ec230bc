/*
 * Converts the interop screen-capture state into the local State enum. Inactive, Active and
 * Caution map by name, and any other value becomes State.Error, so an unrecognised state never
 * throws.
 */
namespace ProPresenter.DO.Capture
{
    public static class CategoryExtensions
    {
        public static State ToState(this ProPresenterCore.ProCore.Interop.ProScreenCaptureState state)
        {
            switch (state)
            {
                case ProPresenterCore.ProCore.Interop.ProScreenCaptureState.Inactive:
                    return State.Inactive;
                case ProPresenterCore.ProCore.Interop.ProScreenCaptureState.Active:
                    return State.Active;
                case ProPresenterCore.ProCore.Interop.ProScreenCaptureState.Caution:
                    return State.Caution;
                default:
                    return State.Error;
            }
        }
    }
}
