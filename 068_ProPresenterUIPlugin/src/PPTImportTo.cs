/*
 * Two destinations numbered implicitly, so Library is 0 and the default, Playlist 1.
 */
namespace ProPresenter.UI.Plugin
{
    public enum PPTImportTo
    {
        Library,
        Playlist
    }
}
