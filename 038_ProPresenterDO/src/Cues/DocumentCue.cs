using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace ProPresenter.DO.Cues;

/// <summary>
/// A document cue represents various documents such as presentations, videos, images, and PDFs.
/// </summary>
/// <seealso cref="ProPresenter.DO.Cues.ProPresenterCue" />
/// <seealso cref="ProPresenter.DO.Cues.IDocumentCue" />
/// <seealso cref="Pro.DO.Storage.IFileResource" />
/// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
public class DocumentCue : ProPresenterCue, IDocumentCue, IFileResource, INotifyPropertyChanged, IActionRepoContainer, IMaybeUnresolvedCue
{
	/// <summary>
	/// The followed presentation.
	/// </summary>
	private IPresentation? _followedPresentation;
	
	/// <summary>
	/// Gets or sets the name.
	/// </summary>
	/// <value>
	/// The name.
	/// </value>
	public override string Name
	{
		// Reads from the descriptor rather than the presentation, so a cue whose document is not
		// loaded still shows a name; empty only when there is no document action.
		get => DocumentAction?.Descriptor.Name ?? string.Empty;
		set
		{
			// With no loaded presentation the new name is dropped, because only the presentation's
			// name is written.
			if (DocumentAction?.Presentation is not { } p)
				return;
			p.Name = value;
		}
	}
	
	/// <summary>
	/// Gets the type.
	/// </summary>
	/// <value>
	/// The type.
	/// </value>
	public override CueType Type => CueType.Document;

	/// <summary>
	/// Gets and sets the undo stack.
	/// </summary>
	/// <value>
	/// The undo stack.
	/// </value>
	public override UndoStack? UndoStack
	{
		// Edits made through the cue share the presentation's own history; the base stack is used
		// only when no presentation is loaded. The setter writes only the base stack, so a value
		// set here is hidden while a presentation is loaded.
		get => Actions.OfType<IDocumentAction>().FirstOrDefault()?.Presentation?.UndoStack ?? base.UndoStack;
		set => base.UndoStack = value;
	}

	/// <summary>
	/// Gets this action as a document action.
	/// </summary>
	/// <value>
	/// The document action.
	/// </value>
	public IDocumentAction? DocumentAction => Actions.FirstOf<IDocumentAction>();

	/// <inheritdoc />
	public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistItem> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistItem right)
		=> CreatePlaylistItemBinder(right, DocumentAction?.CreatePlaylistBinder(scheduler!, entityFactory!,
			EnsureItemType<Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation, Pro.Entity.IPlaylistItem.Types.IPresentation>(entityFactory!, right).Value));

	/// <inheritdoc />
	public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistNode right)
	{
		var itemType = EnsureItemType<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPresentation, Pro.Entity.IPlaylistItem.Types.IPresentation>(entityFactory!, right, out var item);
		return CreatePlaylistNodeBinder(right, item, DocumentAction?.CreatePlaylistBinder(scheduler!, entityFactory!, itemType.Value));
	}
	
	/// <summary>
	/// Gets the name of the library associated with the contents of this cue.
	/// </summary>
	/// <value>
	/// The name of the library.
	/// </value>
	public string LibraryName => DocumentAction!.LibraryName;

	/// <summary>
	/// Gets the path.
	/// </summary>
	/// <value>
	/// The path.
	/// </value>
	public RelativePath Path => DocumentAction!.Descriptor.Path;

	/// <summary>Gets the logical path of the document, if applicable.</summary>
	/// <value>The logical path, or <see cref="string.Empty"/>.</value>
	public string? LogicalPath => LocatorFor(DocumentAction?.Descriptor.Path);

	/// <summary>Returns the logical path for a document path in any library (playlist or runtime root).</summary>
	public static string? LocatorFor(RelativePath path)
		=> path is not (null or { IsEmpty: true }) && Pro.Entity.Persistence.LogicalPath.TryCombine(FolderOf(path), path.Name, out var locator)
			? locator
			: string.Empty;

	/// <summary>
	/// Only the immediate parent folder's name is used, e.g. "Lib/Songs/A.pro" gives "Songs"; a
	/// path with no parent gives an empty folder.
	/// </summary>
	private static string FolderOf(RelativePath path)
		=> path.FullPath is { Length: > 0 } full
			? System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(full)) ?? string.Empty
			: string.Empty;

	public Playlist<ProPresenterCue>? PlaylistParent { get; set; }


	public StageData StageData { get; } = new();

	/// <summary>
	/// Initializes a new instance of the <see cref="DocumentCue"/> class.
	/// This document cue will use a <see cref="DocumentAction"/> to target the specified <paramref name="action"/>.
    /// </summary>
    /// <param name="action">The action to target.</param>
    /// <param name="newID">If <c>true</c>, creates a new ID; otherwise, keeps the same ID as the action.</param>
    public DocumentCue(IDocumentAction action, bool newID = true) : base(newID)
    {
	    // The action's ID is copied only when asked and only when the descriptor has one;
	    // otherwise ID stays as the base constructor set it.
	    if (!newID && action.Descriptor.ID != Guid.Empty)
		    ID = action.Descriptor.ID;
	    
        // Document cues use a DocumentAction.
        AddAction(action, false);

        // Must follow AddAction, since the Name setter goes through DocumentAction; without a
        // presentation this assignment has no effect.
        Name = action.Presentation?.Name ?? string.Empty;
        LinkProperties(nameof(Name), nameof(Name));
        // A change of source file marks the cue's data as modified.
        LinkAction(nameof(IPresentation.SourceFile), OnDataModified);
        ((INotifyPropertyChanged)action).PropertyChanged += Action_PropertyChanged;
        // Follows the initial presentation; later replacements are picked up in
        // Action_PropertyChanged.
        FollowPresentation(action.Presentation);
    }

	/// <summary>
	/// Initializes a new instance of the <see cref="DocumentCue"/> class.
	/// This document cue will use a <see cref="DocumentAction"/> to target the specified <paramref name="presentation"/>.
	/// </summary>
	/// <param name="presentation">The presentation to target.</param>
	/// <param name="supportsArrangement">If <c>true</c>, the created action supports arrangements.</param>
	/// <param name="newID">If <c>true</c>, creates a new ID; otherwise, keeps the same ID as the presentation.</param>
	public DocumentCue(IPresentation presentation, bool supportsArrangement = true, bool newID = true)
		: this(new DocumentAction(presentation, supportsArrangement), newID) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="DocumentCue"/> class.
	/// This document cue will use a <see cref="DocumentAction"/> to target the specified <paramref name="documentPath"/>.
	/// </summary>
	/// <param name="documentPath">The document path.</param>
	/// <param name="newId">if set to <c>true</c> a new ID is created; otherwise the action's ID is used.</param>
	public DocumentCue(RelativePath documentPath, bool newId = true) : this(new DocumentAction(documentPath, true), newId) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="DocumentCue"/> class.
	/// This document cue will use a <see cref="DocumentAction"/> to target the specified <paramref name="documentPath"/> with the given <paramref name="documentId"/>.
	/// </summary>
	/// <param name="documentId">The document's ID.</param>
	/// <param name="documentPath">The document path.</param>
	/// <param name="supportsArrangement">If <c>true</c>, the created action supports arrangements.</param>
	/// <param name="newID">If <c>true</c>, creates a new ID; otherwise, keeps the same ID as the action.</param>
	public DocumentCue(Guid documentId, RelativePath documentPath, bool supportsArrangement = true, bool newID = true) 
		: this(new DocumentAction(documentId, documentPath, supportsArrangement), newID) { }

	/// <summary>
	/// Used by <see cref="Clone"/>.
	/// </summary>
	private DocumentCue() : base(true) { }

	/// <summary>
	/// Handles property changes of the document action.
	/// </summary>
	private void Action_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// A replaced presentation is followed again; name changes from the action are forwarded
		// only while no presentation is loaded.
		if (e.PropertyName == nameof(DocumentAction.Presentation))
			FollowPresentation(DocumentAction!.Presentation);
		else if (e.PropertyName == nameof(Name) && DocumentAction!.Presentation == null)
		    OnPropertyChanged(nameof(Name));
	}

	/// <summary>
	/// Follows the specified presentation.
	/// </summary>
	private void FollowPresentation(IPresentation? presentation)
		=> Follow(ref _followedPresentation, presentation);
	
	
	/// <summary>
	/// Clone this cue.
	/// </summary>
	public override Cue Clone()
	{
		// The clone links and follows its own action as the constructor does.
		var clone = CopyProperties(new DocumentCue());
		clone.LinkProperties(nameof(Name), nameof(Name));
		clone.LinkAction(nameof(IPresentation.SourceFile), clone.OnDataModified);
		if (clone.DocumentAction is { } action)
		{
			((INotifyPropertyChanged)action).PropertyChanged += clone.Action_PropertyChanged;
			clone.FollowPresentation(action.Presentation);
		}
		return clone;
	}

	/// <summary>
	/// Subclasses override for when the playlist item is serialized via proxy.
	/// </summary>
	/// <param name="playlistItem">The playlist item being serialized.</param>
	protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
		=> playlistItem.Presentation = DocumentAction!.OnProtoSerializePlaylistItem();

	/// <summary>
	/// Subclasses override for when the playlist item is being deserialized via proxy.
	/// </summary>
	/// <param name="playlistItem">The playlist item being deserialized.</param>
	/// <param name="applicationData">The application data this cue belongs to.</param>
	protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
		=> DocumentAction!.OnProtoDeserializePlaylistItem(playlistItem);

	/// <inheritdoc />
	public void Insert(IEnumerable<IActionRepository>? newRepos, IActionRepository repo, bool insertBefore)
	{
		// A null list inserts nothing.
		if (newRepos == null)
			return;

		// Only custom presentations accept inserted slides; any other document ignores the drop.
		if (DocumentAction?.Presentation is not CustomPresentation customPresentation)
			return;

		// Repositories that are not slide cues are silently skipped.
		var cues = newRepos.OfType<SlideCue>();

		if (repo is SlideCue target)
		{
			var arranged =
				DocumentAction.ActiveArrangement?.ArrangedCues.FirstOrDefault(c => c.Source == target);

			// Dropping before a group's head or after its tail sits on the group boundary, so this
			// flag keeps the new slides inside that group.
			var shouldRemainInGroup = arranged?.IsGroupHead == true && insertBefore
				|| arranged?.IsGroupTail == true && !insertBefore;

			var arrangementGroup =
				customPresentation.ArrangementGroups.FirstOrDefault(g => g.Cues.Contains(target));

			// A target slide that belongs to no arrangement group receives nothing.
			if (arrangementGroup != null)
			{
				customPresentation.CuesDroppedInto(
					cues,
					target,
					insertBefore,
					shouldRemainInGroup,
					arrangementGroup);
			}
		}
		else
			customPresentation.InsertCues(cues, null, DocumentAction.ActiveArrangement, insertBefore);
	}

	/// <inheritdoc />
	public bool NeedsResolve() => DocumentAction?.Presentation is null;

	/// <inheritdoc />
	public ProPresenterCue Resolve(ILibraryCollection libraries)
	{
		// Resolves the action in place and returns this same cue; does nothing when there is no
		// document action.
		DocumentAction?.EnsureResolved(libraries);
		return this;
	}
}
