using System.IO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using Pro.Common.Components;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.SongSelect;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// Provides various parameters to apply a link to a <see cref="ProPresenterCue"/>
/// </summary>
public class LinkCommandParameters
{
    /// <summary>
    /// The <see cref="ProPresenterCue"/> that should be linked
    /// </summary>
    public ProPresenterCue TargetCue { get; }

    /// <summary>
    /// The <see cref="IDocumentAction"/> that should be linked
    /// </summary>
    public IDocumentAction? DocumentAction { get; }

    /// <summary>
    /// The <see cref="MediaBase"/> that should be linked
    /// </summary>
    public MediaBase? Media { get; }

    /// <summary>
    /// The <see cref="FileInfo"/>s that should be linked
    /// </summary>
    public FileInfo[]? Files { get; }

    /// <summary>
    /// The <see cref="RemoteFile"/> that should be linked
    /// </summary>
    public IRemoteFile? RemoteFile { get; }

    /// <summary>
    /// The shell member settings taken from dragged cues, sent with linked files
    /// </summary>
    public ShellMemberSettings? MemberSettings { get; init; }

    /// <summary>
    /// Represents a SongSelect datapacket
    /// </summary>
    public ISongSelectSearchResult? SongSelectResult { get; }
    
    /// <summary>
    /// Represents a MultiTrack datapacket
    /// </summary>
    public IMultiTracksSearchResult? MultiTracksSearchResult { get; }

    /// <summary>
    /// Constructor for a link to the <see cref="ProPresenterCue"/>
    /// </summary>
    /// <param name="targetCue">The <see cref="ProPresenterCue"/> that should be linked</param>
    public LinkCommandParameters(ProPresenterCue targetCue)
    {
        // Only the cue is set, so every linkable member stays null; the constructor chosen decides
        // which one single member is filled.
        TargetCue = targetCue;
    }

    /// <summary>
    /// Constructor for a <see cref="IDocumentAction"/> link
    /// </summary>
    /// <param name="targetCue">The <see cref="ProPresenterCue"/> that should be linked</param>
    /// <param name="documentAction">The <see cref="IDocumentAction"/> that should be linked</param>
    public LinkCommandParameters(ProPresenterCue targetCue, IDocumentAction documentAction)
    {
        // Each constructor fills the target cue plus at most one linkable member, so consumers can
        // find the link kind by checking which member is non-null.
        TargetCue = targetCue;
        DocumentAction = documentAction;
    }

    /// <summary>
    /// Constructor for a <see cref="MediaBase"/> link
    /// </summary>
    /// <param name="targetCue">The <see cref="ProPresenterCue"/> that should be linked</param>
    /// <param name="media">The <see cref="MediaBase"/> that should be linked</param>
    public LinkCommandParameters(ProPresenterCue targetCue, MediaBase media)
    {
        TargetCue = targetCue;
        // Overload resolution picks this constructor by static type; a value typed as both
        // MediaBase and another accepted interface needs a cast to choose.
        Media = media;
    }

    /// <summary>
    /// Constructor for <see cref="FileInfo"/>s that should be linked
    /// </summary>
    /// <param name="targetCue">The <see cref="ProPresenterCue"/> that should be linked</param>
    /// <param name="files">The <see cref="FileInfo"/>s that should be linked</param>
    public LinkCommandParameters(ProPresenterCue targetCue, FileInfo[] files)
    {
        TargetCue = targetCue;
        // The array is stored as passed, not copied, so later changes by the caller show through,
        // and an empty array still counts as a file link.
        Files = files;
    }

    /// <summary>
    /// Constructor for a <see cref="RemoteFile"/> that should be linked
    /// </summary>
    /// <param name="targetCue">The <see cref="ProPresenterCue"/> that should be linked</param>
    /// <param name="remoteFile">The <see cref="RemoteFile"/> that should be linked</param>
    public LinkCommandParameters(ProPresenterCue targetCue, IRemoteFile remoteFile)
    {
        TargetCue = targetCue;
        // Nothing here checks the arguments, so a null remote file leaves this looking like a
        // cue-only link.
        RemoteFile = remoteFile;
    }
    /// <summary>
    /// Constructor for a <see cref="ISongSelectSearchResult"/> that should be linked
    /// </summary>
    /// <param name="targetCue">The <see cref="ProPresenterCue"/> that should be linked</param>
    /// <param name="songSelectResult">The <see cref="ISongSelectSearchResult"/> that should be linked</param>
    public LinkCommandParameters(ProPresenterCue targetCue, ISongSelectSearchResult songSelectResult)
    {
        TargetCue = targetCue;
        // The SongSelect result is stored as given; it is not searched or downloaded here.
        SongSelectResult = songSelectResult;
    }
    
    /// <summary>
    /// Constructor for a <see cref="IMultiTracksSearchResult"/> that should be linked
    /// </summary>
    /// <param name="targetCue">The <see cref="ProPresenterCue"/> that should be linked</param>
    /// <param name="multiTracks">The <see cref="IMultiTracksSearchResult"/> that should be linked</param>
    public LinkCommandParameters(ProPresenterCue targetCue, IMultiTracksSearchResult multiTracks)
    {
        TargetCue = targetCue;
        // The MultiTracks result is stored as given, and the other members stay null.
        MultiTracksSearchResult = multiTracks;
    }
}
