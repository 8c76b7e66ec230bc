/*
 * Cue contracts for playlist items: CueType names the cue kinds, and separate interfaces cover
 * document, media and header cues, cues that may need resolving against the library, and linkable
 * cues that expose both a document action and a media action.
 */
using System;
using System.ComponentModel;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using Pro.DO.Storage;

namespace ProPresenter.DO.Cues
{
    public enum CueType
    {
        Document,
        Slide,
        Media,
        Header,
        Placeholder,
        PCO,
        Group,
        Clear,
        Invalid,
        PlaylistText,
    }

    public interface IDocumentCue : IFileResource, INotifyPropertyChanged, IActionRepoContainer
    {
        Guid ID { get; }
        IDocumentAction DocumentAction { get; }
        string LibraryName { get; }
        Playlist<ProPresenterCue> PlaylistParent { get; set; }
        StageData StageData { get; }
    }

    /// <summary>
    /// Pairs a yes-or-no check with Resolve, which produces a ProPresenterCue from a library
    /// collection.
    /// </summary>
    public interface IMaybeUnresolvedCue
    {
        bool NeedsResolve();
        ProPresenterCue Resolve(ILibraryCollection cues);
    }

    public interface IMediaCue : IFileResource
    {
        string Name { get; }
        MediaAction MediaAction { get; }
    }

    public interface IHeaderCue
    {
        string Name { get; }
        HeaderAction HeaderAction { get; }
    }

    public interface ILinkableCue
    {
        bool IsLinked { get; }

        IDocumentAction DocumentAction { get; }
        MediaAction MediaAction { get; }
    }
    
}
