/*
 * Kinds of hot folder, with Background as the zero default.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    public enum RVHotFolderType
    {
        Background,
        Foreground,
        None,
        Playlist,
        JukeBox,
        DiskBasedHotFolder,
    }
}
