namespace ProPresenter.DO.Capture
{
    public static class CategoryExtensions
    {
        /// <summary>
        /// Any state not listed, including new native values, maps to Error.
        /// </summary>
        public static State ToState(this ProPresenterCore.ProCore.Interop.ProScreenCaptureState state)
        {
            switch (state)
            {
                case ProPresenterCore.ProCore.Interop.ProScreenCaptureState.ProScreenCaptureStateInactive:
                    return State.Inactive;
                case ProPresenterCore.ProCore.Interop.ProScreenCaptureState.ProScreenCaptureStateActive:
                    return State.Active;
                case ProPresenterCore.ProCore.Interop.ProScreenCaptureState.ProScreenCaptureStateCaution:
                    return State.Caution;
                default:
                    return State.Error;
            }
        }
    }
}
