/*
 * Creates media factories scoped to a container id, the workspace, a named theme, a named
 * playlist, or a placeholder.
 */
namespace ProPresenter.DO.Media;

public interface IMediaFactoryProvider
{
    IMediaFactory Create(string containerId);

    IMediaFactory CreateForWorkspace();
    IMediaFactory CreateForTheme(string themeFileName);
    IMediaFactory CreateForPlaylist(string playlistFileName);
    IMediaFactory CreatePlaceholder();
}
