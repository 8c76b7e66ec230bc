/*
 * Keeps an observable collection of playlist templates in two-way sync with an intrinsic entity
 * document, and keeps the templates' document references current as libraries change. Bind links
 * the collection to the entity's Templates list; whichever side gains an item gets a matching
 * GeneralPlaylist or template entity, plus item and name binders whose lifetime is tied to the
 * entity. SetupDocumentSyncer creates the syncer, handing it Bind. The change-directory listener
 * tears the syncer down, which also empties the collection and its undo history. Library events
 * re-resolve or relocate documents in every GeneralPlaylist, and OnDisposeAsync unsubscribes from
 * them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Serialization.DataManagement;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Playlists;

[AsyncDisposable(nameof(_syncer), nameof(_changeDirectoryRegistration), DisposeCallbackMethodName = nameof(OnDisposeAsync))]
public partial class PlaylistTemplateCollection : PlaylistCollectionBase<ProPresenterCue>, IDocumentProvider
{
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly IUiScheduler _scheduler;
	private readonly ILogger _logger;
	private readonly IProPresenterCueFactory _cueFactory;
	private readonly IActionBinderFactory _actionBinderFactory;
	private readonly ILibraryCollection _libraryCollection;
	private readonly IDisposable _changeDirectoryRegistration;
	private IEntityDocumentSyncer<IPlaylistTemplateDoc>? _syncer;

	/// <summary>
	/// The model-to-entity path calls BindItems on a GeneralPlaylist, so any other playlist type
	/// throws here instead of being skipped.
	/// </summary>
	private static GeneralPlaylist AsTemplate(IPlaylist<ProPresenterCue> model)
	{
		if (model is not GeneralPlaylist template)
		{
			throw new InvalidOperationException($"Playlist template must be a {nameof(GeneralPlaylist)}, was {model.GetType().Name}.");
		}
		return template;
	}

	/// <summary>
	/// Templates are matched by name alone, so two templates with the same name are
	/// indistinguishable to the synchronizer; the two overloads serve comparisons made in opposite
	/// argument orders.
	/// </summary>
	private static bool Equal(IPlaylist<ProPresenterCue> model, IPlaylistTemplate.Types.ITemplate entity) => model.Name == entity.Name.Value;
	private static bool Equal(IPlaylistTemplate.Types.ITemplate entity, IPlaylist<ProPresenterCue> model) => model.Name == entity.Name.Value;

	public ObjectBinder<ObservableCollection<IPlaylist<ProPresenterCue>>, IPlaylistTemplate> Bind(IPlaylistTemplate entity)
	{
		var binder = new ObjectBinder<ObservableCollection<IPlaylist<ProPresenterCue>>, IPlaylistTemplate>(Collection, entity);
		// Model-to-entity direction: any change to the collection re-synchronizes
		// entity.Templates, creating a new template entity for each unmatched model.
		binder.Bind(static m => m.WhenCollectionChanges(), static e => e.Templates.WhenCollectionChanges, (model, entity) =>
			{
				entity.Templates.SynchronizeFrom(model, Equal, model =>
					{
						var playlist = _factoryProvider.EntityFactory.Create<IPlaylistTemplate.Types.ITemplate>();
						var playlistBinder =
							AsTemplate(model).BindItems(_scheduler, binder, _factoryProvider.EntityFactory, _actionBinderFactory, playlist.PlaylistItems);

						// add a binder for the playlist name
						var nameBinder = new ObjectBinder<IPlaylist<ProPresenterCue>, IPlaylistTemplate.Types.ITemplate>(model, playlist)
							.Bind(static m => m.WhenPropertyChanges(nameof(ProPresenterCue.Name)),
								static entity => entity.Name.WhenValueChanges,
								static (model, entity) => entity.Name.Set(model.Name),
								static (entity, model) =>
								{
									// A rename coming from the entity is applied inside the undo
									// stack's ignore context so syncing adds no undo step; with a
									// null UndoStack no context is opened.
									using var _ = model.UndoStack?.StartIgnoreContext();
									model.Name = entity.Name.Value;
								});
						// The model is the source on this path, so both binders copy model state
						// into the new entity before being registered on it as linked disposables.
						playlistBinder.InitializeRightFromLeft();
						nameBinder.InitializeRightFromLeft();
						playlist.RegisterLinkedDisposable(playlistBinder);
						playlist.RegisterLinkedDisposable(nameBinder);
						return playlist;
					});
			},
			(entity, model) =>
			{
				// Entity-to-model direction: unmatched entities become new GeneralPlaylists
				// inserted at the given index, while model.Move and model.RemoveAt apply reorders
				// and deletions.
				entity.Templates.Items.SynchronizeTo(model, Equal, (e, index) =>
					{
						// The new playlist shares the collection's undo stack.
						var playlist = new GeneralPlaylist(_logger, _cueFactory, UndoStack, e.Name.Value);
						var playlistBinder = playlist.BindItems(_scheduler, binder, _factoryProvider.EntityFactory, _actionBinderFactory, e.PlaylistItems);
						var nameBinder = new ObjectBinder<IPlaylist<ProPresenterCue>, IPlaylistTemplate.Types.ITemplate>(playlist, e)
							.Bind(static m => m.WhenPropertyChanges(nameof(ProPresenterCue.Name)),
								static entity => entity.Name.WhenValueChanges,
								static (model, entity) => entity.Name.Set(model.Name),
								static (entity, model) =>
								{
									using var _ = model.UndoStack?.StartIgnoreContext();
									model.Name = entity.Name.Value;
								});
						// The entity is the source on this path, so initialization runs the
						// opposite way to the model-to-entity branch.
						playlistBinder.InitializeLeftFromRight();
						nameBinder.InitializeLeftFromRight();
						e.RegisterLinkedDisposable(playlistBinder);
						e.RegisterLinkedDisposable(nameBinder);
						model.Insert(index, playlist);
					}, model.Move, model.RemoveAt);
			},
			null, _scheduler.Scheduler);
		return binder;
	}


	public PlaylistTemplateCollection(IProPresenterResourceService resourceService, IProPresenterDOFactoryProvider factoryProvider,
		IFlagService flagService, IUiScheduler scheduler, ILogger logger, IProPresenterCueFactory cueFactory,
		IActionBinderFactory actionBinderFactory, IChangeDirectoryPrompt changeDirectoryPrompt)
		: base(new UndoStack())
	{
		_factoryProvider = factoryProvider;
		_scheduler = scheduler;
		_logger = logger;
		_cueFactory = cueFactory;
		_actionBinderFactory = actionBinderFactory;
		_libraryCollection = resourceService.LibraryCollection;
		// These three handlers are removed again in OnDisposeAsync.
		_libraryCollection.LibraryCollectionChanged += LibraryCollection_Changed;
		_libraryCollection.DocumentRelocated += LibraryCollection_DocumentRelocated;
		_libraryCollection.LibraryRelocated += LibraryCollection_LibraryRelocated;
		// The listener tears the syncer down and sets up a new one when the directory changes.
		_changeDirectoryRegistration =
			changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
	}

	/// <summary>
	/// Playlists are removed inside an ignore context and the undo stack is cleared afterwards, so
	/// no undo step recorded against the old document survives the teardown.
	/// </summary>
	private async Task TeardownDocumentSyncerAsync()
	{
		if (_syncer is not null)
		{
			await _syncer.DisposeAsync();
		}
		_syncer = null;
		using var _ = UndoStack?.StartIgnoreContext();
		RemovePlaylists(Collection, true);
		UndoStack?.Clear();
	}

	private void SetupDocumentSyncer()
	{
		// Bind is passed as the binding callback for the intrinsic playlist-templates document.
		_syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IPlaylistTemplateDoc>(
				IntrinsicDocumentType.PlaylistTemplates, Bind);
	}

	private void SyncedDataCleared(DataClearSource source)
	{
		// Only a clear of the removed file empties the local templates; other clear sources
		// leave them untouched.
		if (source == DataClearSource.FileRemoved)
		{
			RemovePlaylists(Collection, true);
		}
	}

	protected override void DataModifiedHook()
	{
	}

	/// <summary>
	/// Only additions carry NewItems; removals and resets return early. Each added GeneralPlaylist
	/// then resolves its missing documents against the libraries.
	/// </summary>
	protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
	{
		base.OnCollectionChanged(e);
		var newItems = e.NewItems;
		if (newItems is null)
		{
			return;
		}
		newItems.OfType<GeneralPlaylist>().ForEach(ResolveDocuments);
	}

	/// <summary>
	/// Any library change re-resolves every template, not only those referencing that library.
	/// </summary>
	private void LibraryCollection_Changed(Librarian.ILibrary library, NotifyCollectionChangedEventArgs e)
	{
		Collection.OfType<GeneralPlaylist>().ForEach(ResolveDocuments);
	}

	private void LibraryCollection_DocumentRelocated(Pro.DO.Storage.RelativePath previousPath, IDocumentAction source)
	{
		Collection.OfType<GeneralPlaylist>().ForEach(template => template.RelocateDocuments(previousPath, source));
	}

	private void LibraryCollection_LibraryRelocated(string previousFolder, Librarian.ILibrary library)
	{
		Collection.OfType<GeneralPlaylist>().ForEach(template => template.RelocateLibrary(previousFolder, library, _libraryCollection));
	}

	private void ResolveDocuments(GeneralPlaylist template)
	{
		template.ResolveMissingDocuments(_libraryCollection);
	}

	/// <summary>
	/// Only unsubscribes the library events and completes synchronously.
	/// </summary>
	private ValueTask OnDisposeAsync()
	{
		_libraryCollection.LibraryCollectionChanged -= LibraryCollection_Changed;
		_libraryCollection.DocumentRelocated -= LibraryCollection_DocumentRelocated;
		_libraryCollection.LibraryRelocated -= LibraryCollection_LibraryRelocated;
		return ValueTask.CompletedTask;
	}

	/// <summary>
	/// Returns null until a syncer exists; otherwise it wraps a full snapshot with the syncer's id,
	/// and the cast throws if the document cannot export snapshots.
	/// </summary>
	public Pro.CoreApplication.Document.IDocument? GetDocument()
	{
		if (_syncer is null)
		{
			return null;
		}
		var snapshot = ((ICanExportSnapshot)_syncer.Document).ExportFullSnapshot();
		return new PlaylistTemplatesDocument(snapshot, _syncer.Id);
	}

	/// <summary>
	/// Guid.Empty while no syncer is set up.
	/// </summary>
	public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
