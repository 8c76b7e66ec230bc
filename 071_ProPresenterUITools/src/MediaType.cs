/*
 * Enum of media kinds; Image is zero, so it is the default.
 */
namespace ProPresenter.UI.Tools
{
    public enum MediaType
    {
        Image,
        Audio,
        Video
    }
}
