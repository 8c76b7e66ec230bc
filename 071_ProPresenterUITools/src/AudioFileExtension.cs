/*
 * Enum of audio file kinds; None comes first, so it is the zero default.
 */
namespace ProPresenter.UI.Tools
{
    #region Imports

    #endregion

    public enum AudioFileExtension
    {
        None,
        MP3,
        MP4,
        AIFF,
        GENERIC
    }
}
