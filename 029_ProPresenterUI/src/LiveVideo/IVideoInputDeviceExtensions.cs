/*
 * Decides whether a video input device's mode name is shown: only when it lacks automatic mode
 * selection and has at least one mode.
 */
namespace ProPresenter.UI.LiveVideo
{
    internal static class IVideoInputDeviceExtensions
    {
        public static bool ShouldDisplayModeName( this Pro.ssAPI.Devices.IVideoInputDevice device ) => device switch
        {
            { SupportsAutoModeSelection: true } => false,
            { Modes.Count: < 1 } => false,
            _ => true
        };
    }
}
