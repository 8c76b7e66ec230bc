/*
 * Media playlist item kinds: background, foreground, auto-advance or manual.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVMediaPlaylistItemType
    {
        Background,
        Foreground,
        AutoAdvance,
        Manual,
    };
}
