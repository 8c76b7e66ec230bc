/*
 * Wraps a document action as a playlist cue. The constructors build or take an IDocumentAction,
 * add it, link the Name and SourceFile properties, subscribe to the action's PropertyChanged and
 * follow its presentation. Clone repeats that wiring because the private constructor skips it.
 * Name is read from the action's descriptor but written to its loaded presentation. Insert sends
 * dropped slide cues into a custom presentation's arrangement, and NeedsResolve and Resolve load
 * the presentation from the libraries when it is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.Actions;
using Pro.DO.Application;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;

namespace ProPresenter.DO.Cues;

public class DocumentCue : ProPresenterCue, IDocumentCue
{
    private IPresentation? _followedPresentation;

    #region Properties

    public override string Name
    {
        get => DocumentAction?.Descriptor.Name ?? string.Empty;
        // Writes go to the loaded presentation, so with no presentation loaded the assigned value
        // is discarded.
        set
        {
            var presentation = DocumentAction?.Presentation;
            if (presentation != null)
            {
                presentation.Name = value;
            }
        }
    }

    public override CueType Type => CueType.Document;

    public override UndoStack UndoStack
    {
        // Uses the first document action's presentation undo stack when there is one, and falls
        // back to the cue's own stack otherwise.
        get => Actions.OfType<IDocumentAction>().FirstOrDefault()?.Presentation?.UndoStack ?? base.UndoStack;
        set => base.UndoStack = value;
    }

    public IDocumentAction DocumentAction => Actions.FirstOf<IDocumentAction>();

    public string LibraryName => DocumentAction.LibraryName;

    public RelativePath Path => DocumentAction.Descriptor.Path;

    public string LogicalPath => LocatorFor(DocumentAction?.Descriptor.Path);

    /// <summary>
    /// A null or empty path gives an empty string. Otherwise the parent folder name and the path's
    /// Name are combined, and an empty string is returned if TryCombine fails.
    /// </summary>
    public static string LocatorFor(RelativePath path) =>
        path switch
        {
            null or { IsEmpty: true } => string.Empty,
            ({ } p) when Pro.Entity.Persistence.LogicalPath.TryCombine(FolderOf(p), p.Name, out var locator) => locator,
            _ => string.Empty
        };

    /// <summary>
    /// Only the last directory segment is kept: "A/B/Song.pro" gives "B". A path with no directory
    /// gives "", because GetDirectoryName returns "" and GetFileName of that is "".
    /// </summary>
    private static string FolderOf(RelativePath path) =>
        path.FullPath switch
        {
            { Length: > 0 } => System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(path.FullPath)) ?? string.Empty,
            _ => string.Empty
        };

    public Playlist<ProPresenterCue>? PlaylistParent { get; set; }

    #endregion

    #region Constructors

    public DocumentCue(IDocumentAction action, bool newID = true) : base(newID)
    {
        // The descriptor's ID is reused only when the caller asks not to generate a new ID and the
        // descriptor's ID is not Guid.Empty.
        if (!newID && action.Descriptor.ID != Guid.Empty)
        {
            ID = action.Descriptor.ID;
        }
        AddAction(action, false);
        // This runs after AddAction because the Name setter reaches the presentation through
        // DocumentAction.
        Name = action.Presentation?.Name ?? string.Empty;
        LinkProperties(nameof(Name), nameof(IDocumentAction.Name));
        LinkAction(nameof(IDocumentAction.SourceFile), OnDataModified);

        // Lets the cue re-follow the presentation when the action loads or replaces it.
        action.PropertyChanged += Action_PropertyChanged;
        FollowPresentation(action.Presentation);
    }

    public DocumentCue(IPresentation presentation, bool supportsArrangement = true, bool newID = true)
        : this(new DocumentAction(presentation, supportsArrangement), newID) { }

    public DocumentCue(RelativePath documentPath, bool newId = true) : this(new DocumentAction(documentPath, true), newId) { }

    public DocumentCue(Guid documentId, RelativePath documentPath, bool supportsArrangement = true, bool newID = true)
        : this(new DocumentAction(documentId, documentPath, supportsArrangement), newID) { }

    private DocumentCue() : base(true) { }

    private void Action_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(IDocumentAction.Presentation):
                FollowPresentation(DocumentAction.Presentation);
                break;
            // A Name change on the action is raised as this cue's Name change only while no
            // presentation is loaded.
            case nameof(IDocumentAction.Name) when DocumentAction.Presentation == null:
                OnPropertyChanged(nameof(Name));
                break;
        }
    }

    private void FollowPresentation(IPresentation? presentation) => Follow(ref _followedPresentation, presentation);

    #endregion

    #region Public methods

    public override Cue Clone()
    {
        // The private constructor adds no action and does no linking or subscribing, so the clone
        // repeats that wiring here. Without it the clone would not react to changes on its action.
        var clone = (DocumentCue)CopyProperties(new DocumentCue());
        clone.LinkProperties(nameof(Name), nameof(IDocumentAction.Name));
        clone.LinkAction(nameof(IDocumentAction.SourceFile), clone.OnDataModified);
        var action = clone.DocumentAction;
        if (action != null)
        {
            action.PropertyChanged += clone.Action_PropertyChanged;
            clone.FollowPresentation(action.Presentation);
        }
        return clone;
    }

    protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
    {
        playlistItem.Presentation = DocumentAction.OnProtoSerializePlaylistItem();
    }

    protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
    {
        DocumentAction.OnProtoDeserializePlaylistItem(playlistItem);
    }

    public void Insert(IEnumerable<IActionRepository>? newRepos, IActionRepository? repo, bool insertBefore)
    {
        if (newRepos == null) return;

        // Only a CustomPresentation accepts inserted cues; anything else makes this a no-op.
        if (DocumentAction?.Presentation is not CustomPresentation presentation) return;

        if (repo is SlideCue mediaCue)
        {
            var arrangedCue = DocumentAction.ActiveArrangement?.ArrangedCues.FirstOrDefault(c => c.Source == mediaCue);
            // && binds tighter than ||. A drop counts as on an edge when it goes before a group's
            // head cue or after its tail cue.
            var wasDroppedOnEdge = arrangedCue?.IsGroupHead == true && insertBefore || arrangedCue?.IsGroupTail == true && !insertBefore;
            var group = presentation.ArrangementGroups.FirstOrDefault(g => g.Cues.Contains(mediaCue));
            // If the target slide belongs to no arrangement group, the drop is ignored.
            if (group != null)
            {
                presentation.CuesDroppedInto(newRepos.OfType<SlideCue>(), mediaCue, insertBefore, wasDroppedOnEdge, group);
            }
        }
        else
        {
            // When repo is not a SlideCue, null is passed as the anchor cue.
            presentation.InsertCues(newRepos.OfType<SlideCue>(), repo as SlideCue, DocumentAction.ActiveArrangement, insertBefore);
        }
    }

    /// <summary>
    /// Reports true when no presentation is loaded yet, which is when Resolve has work to do.
    /// </summary>
    public bool NeedsResolve() => DocumentAction?.Presentation == null;

    public ProPresenterCue Resolve(ILibraryCollection libraries)
    {
        DocumentAction?.EnsureResolved(libraries);
        return this;
    }

    #endregion
}
