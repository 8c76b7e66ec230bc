using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProtoPlaylist = Pro.SerializationInterop.RVProtoData.Playlist;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// A library playlist: presentations, headers, placeholders and media cues, made by the cue
/// factory when read from a saved playlist or from the bound playlist tree.
/// </summary>
public class GeneralPlaylist : Playlist<ProPresenterCue>, ILibraryPlaylist<ProPresenterCue>
{
	private readonly ILogger _logger;
	private readonly IProPresenterCueFactory _cueFactory;

	public GeneralPlaylist(ILogger logger, IProPresenterCueFactory cueFactory, UndoStack undoStack = null, string name = "", bool continueOnExit = false)
		: base(undoStack, name)
	{
		_logger = logger;
		_cueFactory = cueFactory;
		ContinueOnExit = continueOnExit;
	}

	/// <summary>Whether playback goes on to the next item when an item ends.</summary>
	public bool ContinueOnExit { get; set; }

	public override IPlaylist<ProPresenterCue> Clone() =>
		CopyProperties(new GeneralPlaylist(_logger, _cueFactory, UndoStack, Name, ContinueOnExit));

	public void AddPresentationItem(IEnumerable<ProPresenterCue> cues, int pos) => InsertItems(cues, pos);

	public void AddPresentationItem(ProPresenterCue cue, int pos) => InsertItems(new[] { cue }, pos);

	public void AddPresentationItem(IDocumentAction action) => AddItem(_cueFactory.CreateDocumentCue(action, true));

	/// <summary>Adds a header with the name at the index (the end for -1) and returns it.</summary>
	public ProPresenterCue AddHeaderPlaylistItem(string name, int index) => Insert(_cueFactory.CreateHeader(name), index);

	/// <summary>Adds a placeholder with the name at the index (the end for -1) and returns it.</summary>
	public ProPresenterCue AddPlaceholderPlaylistItem(string name, int index) => Insert(_cueFactory.CreatePlaceholder(name), index);

	/// <summary>Adds an empty slide cue with the name at the index (the end for -1) and returns it.</summary>
	public ProPresenterCue AddCuePlaylistItem(string name, int index)
	{
		var cue = _cueFactory.CreateSlideCue();
		cue.Name = name;
		return Insert(cue, index);
	}

	/// <summary>Adds a cue for the audio stream the stream window returned at the index (the end for -1) and returns it.</summary>
	public ProPresenterCue InsertAudioStreamItem(ProPresenter.DO.Media.HlsStream.HlsStreamWindowResult result, int index) => Insert(_cueFactory.CreateAudioStreamCue(result), index);

	/// <summary>Adds a cue for the video stream the stream window returned at the index (the end for -1) and returns it.</summary>
	public ProPresenterCue InsertHlsStreamItem(ProPresenter.DO.Media.HlsStream.HlsStreamWindowResult result, int index) => Insert(_cueFactory.CreateHlsStreamCue(result.Url, result.Name), index);

	private ProPresenterCue Insert(ProPresenterCue cue, int index)
	{
		InsertItem(cue, null, index);
		return cue;
	}

	/// <summary>Puts the given cues in place of the playlist's items.</summary>
	public void SetItems(IEnumerable<ProPresenterCue> items) => ReplacePlaylistWith(items);

	/// <summary>Items showing the document that was at <paramref name="previousPath"/> follow it to <paramref name="source"/>.</summary>
	public void RelocateDocuments(RelativePath previousPath, IDocumentAction source)
	{
		foreach (var action in Collection.OfType<DocumentCue>().Select(cue => cue.DocumentAction))
			if (action is not null && action.DocumentPath == previousPath)
				action.EnsureResolved(source);
	}

	/// <summary>Items showing documents of the library's previous folder follow them to the library's new place.</summary>
	public void RelocateLibrary(string previousFolder, Librarian.ILibrary library, ILibraryCollection libraries)
	{
		foreach (var action in Collection.OfType<DocumentCue>().Select(cue => cue.DocumentAction))
		{
			string path = action?.DocumentPath;
			if (string.IsNullOrEmpty(path) || !string.Equals(System.IO.Path.GetDirectoryName(path), previousFolder?.TrimEnd('/', '\\'), StringComparison.OrdinalIgnoreCase))
				continue;
			if (libraries.FindDocument(library.Name, System.IO.Path.GetFileNameWithoutExtension(path), out _)?.DocumentAction is { } moved)
				action.EnsureResolved(moved);
		}
	}

	/// <summary>Resolves the items whose document was not found yet against the libraries.</summary>
	public void ResolveMissingDocuments(ILibraryCollection libraries)
	{
		foreach (var cue in Collection.OfType<IMaybeUnresolvedCue>().Where(cue => cue.NeedsResolve()).ToList())
			cue.Resolve(libraries);
	}

	public override void ProtoDeserialize(ProtoPlaylist data, ApplicationData applicationData, bool removeExisting = true)
	{
		if (data is null)
			return;
		base.ProtoDeserialize(data, applicationData, removeExisting);
		if (data.Items is null)
			return;
		_cueFactory.Deserialize(Collection, data.Items.Items, applicationData, removeExisting);
		foreach (var cue in Collection)
		{
			cue.DataModified -= CueChanged;
			cue.DataModified += CueChanged;
		}
	}

	public override IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory,
		IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node)
	{
		var binder = new ObjectBinder<GeneralPlaylist, IMergedPlaylistNode>(this, node);
		Bind(binder);
		// A new node gets item children (which give it its kind) filled from this playlist; a stored
		// node's items fill this playlist.
		binder.Bind<Unit, IMergedPlaylistNodeChildren>(null, r => r.Children.WhenValueChanges,
			(l, r) => BindItemChildren(r).InitializeRightFromLeft(), (r, l) => BindItemChildren(r).InitializeLeftFromRight());
		return binder;

		IReadOnlyObjectBinder BindItemChildren(IMergedPlaylistNode r)
		{
			var children = r.Children.Value as IMergedPlaylistNodeChildren.IItems ?? r.Tree.CreateItemChildren(r);
			if (r.Children.Value != children)
				r.Children.Set(children);
			var itemsBinder = BindItems(scheduler, binder, entityFactory, actionBinderFactory, children.Items);
			children.RegisterLinkedDisposable(itemsBinder);
			return itemsBinder;
		}
	}

	public override IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory,
		IActionBinderFactory actionBinderFactory, IMergedTreeCollection items)
	{
		var binder = new ObjectBinder<GeneralPlaylist, IMergedTreeCollection>(this, items);
		binder.Bind<NotifyCollectionChangedEventArgs, IReadOnlyList<IMergedPlaylistNode>>(l => l.WhenCollectionChangeArgs(),
			r => r.WhenCollectionChanges,
			(l, change, r) => PlaylistHelper.PushChangeToTree(l, change, r, (cue, e) =>
			{
				var cueBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);
				cueBinder.InitializeRightFromLeft();
				e.RegisterLinkedDisposable(cueBinder);
			}),
			(r, l) => CollectionHelper.SynchronizeTo(r.Items, l,
				(e, cue) => cue.ID == e.Uuid.Value,
				(e, i) =>
				{
					var cue = _cueFactory.CreateCue(e.Remote);
					var cueBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);
					cueBinder.InitializeLeftFromRight();
					e.RegisterLinkedDisposable(cueBinder);
					l.InsertItem(cue, null, i, false);
				},
				l.Collection.Move,
				i =>
				{
					if (l.ElementAtOrDefault(i) is { } cue)
						l.RemoveCues([cue], false);
				}),
			null,
			scheduler.Scheduler);
		return binder;
	}

	/// <summary>
	/// Binds the cues to a plain list of playlist items, as a playlist template keeps them: a cue
	/// added here gets a new item, an item added there gets a cue made by the cue factory.
	/// </summary>
	public IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory,
		IActionBinderFactory actionBinderFactory, IComplexCollection<IPlaylistItem> items)
	{
		var binder = new ObjectBinder<GeneralPlaylist, IComplexCollection<IPlaylistItem>>(this, items);
		binder.Bind<NotifyCollectionChangedEventArgs, IReadOnlyList<IPlaylistItem>>(l => l.WhenCollectionChangeArgs(),
			r => r.WhenCollectionChanges,
			(l, r) => r.SynchronizeFrom(l.Collection, (cue, item) => cue.ID == item.Uuid.Value, cue =>
			{
				var item = entityFactory.Create<IPlaylistItem>();
				var cueBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, item);
				cueBinder.InitializeRightFromLeft();
				item.RegisterLinkedDisposable(cueBinder);
				return item;
			}),
			(r, l) => CollectionHelper.SynchronizeTo(r.Items, l,
				(e, cue) => cue.ID == e.Uuid.Value,
				(e, i) =>
				{
					var cue = _cueFactory.CreateCue(e);
					var cueBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, e);
					cueBinder.InitializeLeftFromRight();
					e.RegisterLinkedDisposable(cueBinder);
					l.InsertItem(cue, null, i, false);
				},
				l.Collection.Move,
				i =>
				{
					if (l.ElementAtOrDefault(i) is { } cue)
						l.RemoveCues([cue], false);
				}),
			null,
			scheduler.Scheduler);
		return binder;
	}
}
