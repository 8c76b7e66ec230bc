/*
 * Picks which capture value a text link shows: the status text or the elapsed time.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum CaptureTextType
    {
        [LocalizedString("TEXT_LINK_CAPTURE_STATUS_TEXT_title")]
        StatusText,

        [LocalizedString("TEXT_LINK_CAPTURE_ELAPSED_TIME_title")]
        ElapsedTime
    }
}
