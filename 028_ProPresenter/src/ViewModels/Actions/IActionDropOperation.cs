/*
 * Drop-handling contract for action repositories: Execute overloads accept files, actions, media
 * cues, a remote file, a media type or playlists. Each also takes the target container, the
 * repository dropped on, and flags telling whether the drop landed before that repository or
 * outside it.
 */
using System.Collections.Generic;
using System.IO;
using Pro.Common.Components;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;

namespace ProPresenter.ViewModels.Actions;

public interface IActionDropOperation
{
    void Execute(
        IEnumerable<FileInfo> files,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool droppedBefore,
        bool droppedOutside
    );

    IAction Execute(
        IEnumerable<IAction> actions,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool droppedBefore,
        bool droppedOutside
    );

    /// <summary>
    /// Same inputs as the overload above, but it also reports through out the repository that
    /// received the result.
    /// </summary>
    IAction Execute(
        IEnumerable<IAction> actions,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool droppedBefore,
        bool droppedOutside,
        out IActionRepository placement
    );

    /// <summary>
    /// shouldCloneAction defaults to true when the caller omits it.
    /// </summary>
    void Execute(
        IEnumerable<MediaCue> mediaCues,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool droppedBefore,
        bool droppedOutside,
        bool shouldCloneAction = true
    );

    void Execute(
        IRemoteFile remoteFile,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool droppedBefore,
        bool droppedOutside
    );

    (IAction createdAction, IActionRepository actionRepo) Execute(
        MediaType mediaType,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool droppedBefore,
        bool droppedOutside
    );

    /// <summary>
    /// Delivers the media actions for a type through a callback instead of a return value.
    /// </summary>
    void BuildMediaActions(
        MediaType mediaType,
        Action<IReadOnlyList<MediaAction>> take
    );

    /// <summary>
    /// Generic over the playlist cue type; the where clause limits T to cue types.
    /// </summary>
    IAction Execute<T>(
        IEnumerable<IPlaylist<T>> playlists,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool droppedBefore,
        bool droppedOutside,
        out IActionRepository placement
    )
        where T : ProPresenterCue;
}
