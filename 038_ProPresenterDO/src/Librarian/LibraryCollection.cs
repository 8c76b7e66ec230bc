using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Librarian;

/// <summary>
/// All libraries, sharing one UndoStack; finds documents by path or by library and cue name. The
/// libraries are those the library document of the active workspace lists, each keeping its
/// documents through its own PresentationEntitySyncer.
/// </summary>
public class LibraryCollection : ImmutableObservableCollection<ILibrary>, ILibraryCollection, IAsyncDisposable
{
	private readonly ILogger _logger;
	private readonly IPresentationFactory _presentationFactory;
	private readonly IFileSystem _fileSystem;
	private readonly IMessageDialogService _messageDialogService;
	private readonly ILocalization _localization;
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly IUiScheduler _scheduler;
	private readonly IUiDispatcher _dispatcher;
	private readonly ICommonPathsWrapper _commonPathsWrapper;
	private readonly ICollectionStorage _collectionStorage;
	private readonly IActionBinderFactory _actionBinderFactory;
	private readonly IDocumentLifecycleService _documentLifecycleService;
	private readonly IDisposable _changeDirectoryRegistration;
	private IEntityDocumentSyncer<Pro.Entity.ILibraryTreeDocumentDoc>? _syncer;
	// Libraries whose entry was written here and has not come back from Core yet.
	private readonly HashSet<string> _unconfirmed = new(StringComparer.OrdinalIgnoreCase);
	private bool _isLibraryOperationInProgress;

	public LibraryCollection(IPresentationFactory presentationFactory, IDataIdDuplicatedEventPublisher dataIdDuplicatedEventPublisher,
		IFileWatcherFactory fileWatcherFactory, IFileSystem fileSystem, IMessageDialogService messageDialogService, ILocalization localization,
		IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler, IUiDispatcher dispatcher, ICommonPathsWrapper commonPathsWrapper,
		ICollectionStorage collectionStorage, IActionBinderFactory actionBinderFactory, IDocumentLifecycleService documentLifecycleService,
		IPresentationAvailability availability, IChangeDirectoryPrompt changeDirectoryPrompt, ILogger logger,
		IPresentationMetadataCache? metadataCache = null)
	{
		_logger = logger;
		_presentationFactory = presentationFactory;
		_fileSystem = fileSystem;
		_messageDialogService = messageDialogService;
		_localization = localization;
		_factoryProvider = factoryProvider;
		_scheduler = scheduler;
		_dispatcher = dispatcher;
		_commonPathsWrapper = commonPathsWrapper;
		_collectionStorage = collectionStorage;
		_actionBinderFactory = actionBinderFactory;
		_documentLifecycleService = documentLifecycleService;
		// The libraries are loaded once a workspace folder is set up and let go before it changes.
		_changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
			new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
	}

	public event Action<ILibrary, NotifyCollectionChangedEventArgs> LibraryCollectionChanged;
	public event Action<ILibrary> LibraryNameChanged;
	public event Action<string> LocationChanged;
	public event Action<IPresentation> PresentationNameChanged;
	public event Action<RelativePath, IDocumentAction> DocumentRelocated;
	public event Action<string, ILibrary> LibraryRelocated;
	public event Action LibraryOperationEnded;

	public bool IsLibraryOperationInProgress
	{
		get => _isLibraryOperationInProgress;
		private set
		{
			if (SetValue(nameof(IsLibraryOperationInProgress), ref _isLibraryOperationInProgress, value) && !value)
				LibraryOperationEnded?.Invoke();
		}
	}

	public UndoStack UndoStack { get; } = new UndoStack();

	/// <summary>The synced document behind the libraries; empty while none is set up.</summary>
	public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

	/// <summary>Null while no library document is set up.</summary>
	public IDocument GetDocument()
		=> _syncer is null ? null : new LibraryDataDocument(((Pro.Entity.ICanExportSnapshot)_syncer.Document).ExportFullSnapshot(), _syncer.Id);

	private async Task TeardownDocumentSyncerAsync()
	{
		var syncer = _syncer;
		_syncer = null;
		if (syncer is not null)
			await syncer.DisposeAsync();
		foreach (var library in Collection.ToArray())
			Remove(library);
		UndoStack.Clear();
	}

	private void SetupDocumentSyncer()
		=> _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<Pro.Entity.ILibraryTreeDocumentDoc>(IntrinsicDocumentType.LibraryData, Bind);

	/// <summary>
	/// Each library the document lists under its root is loaded by its folder name; Core lists the
	/// folders of the presentations it lists, and the program the libraries the user makes. A
	/// library the document Core sends no longer lists is let go, unless its entry was written here
	/// and has not reached Core yet.
	/// </summary>
	private ObjectBinder<LibraryCollection, Pro.Entity.ILibraryTreeDocumentDoc> Bind(Pro.Entity.ILibraryTreeDocumentDoc document)
		=> new ObjectBinder<LibraryCollection, Pro.Entity.ILibraryTreeDocumentDoc>(this, document).Bind(static _ => System.Reactive.Linq.Observable.Never<bool>(),
			static document => System.Reactive.Linq.Observable.Where(document.WhenChangeHappened, change => !change.asyncShouldNotify),
			static (_, _) => { },
			(document, collection) =>
			{
				if (document.RootLibrary.Value?.ChildType.Value is not Pro.Entity.ILibrary.Types.IChildType.ILibraryChildren children)
					return;
				var listed = children.Value.Libraries.Items.Select(LibraryNameOf).OfType<string>().ToHashSet(StringComparer.OrdinalIgnoreCase);
				foreach (var name in listed)
				{
					if (collection.FindLibrary(name) is null)
						collection.Add(name);
				}
				collection._unconfirmed.ExceptWith(listed);
				foreach (var library in collection.Collection.OfType<Library>().Where(library => !listed.Contains(library.Name) && !collection._unconfirmed.Contains(library.Name)).ToArray())
					collection.Remove(library);
			}, null, _scheduler.Scheduler);

	/// <summary>The library an entry names: root Workspace, path "Libraries/&lt;name&gt;"; null for any other entry.</summary>
	private static string? LibraryNameOf(Pro.Entity.ILibrary entry)
		=> entry.Url.Value?.RelativeFilePath is Pro.Entity.Url.Types.RelativeFilePath.Local { _Local: { Root: Pro.Entity.Url.Types.LocalRelativePath.Types.Root.Workspace, Path: var path } }
			&& string.Equals(LogicalPath.GetDirectory(path), CommonPaths.LibraryPostfix, StringComparison.OrdinalIgnoreCase) ? LogicalPath.GetFileName(path) : null;

	private static Pro.Entity.Url LibraryUrl(string name)
		=> new(Pro.Entity.Url.Types.Platform.Unknown, new Pro.Entity.Url.Types.Storage.AbsoluteString(string.Empty),
			new Pro.Entity.Url.Types.RelativeFilePath.Local(new Pro.Entity.Url.Types.LocalRelativePath(Pro.Entity.Url.Types.LocalRelativePath.Types.Root.Workspace, $"{CommonPaths.LibraryPostfix}/{name}")));

	public ILibrary Add(string name)
	{
		// Documents the syncer finds in the folder before the library exists are listed once it does.
		Library? library = null;
		var found = new List<DocumentCue>();
		var syncer = new PresentationEntitySyncer(name, _commonPathsWrapper, _collectionStorage, _fileSystem, _presentationFactory,
			_factoryProvider, _scheduler, _dispatcher, _actionBinderFactory, _messageDialogService, _localization, _documentLifecycleService,
			cue =>
			{
				if (library is null)
					found.Add(cue);
				else
					_dispatcher.Invoke(() => library.AddBySync([cue]));
			},
			id => _dispatcher.Invoke(() => library?.RemoveBySync(id)),
			(presentation, _) => _dispatcher.Invoke(() => { library?.UpdateBySync(presentation.ID); PresentationNameChanged?.Invoke(presentation); }),
			data => _dispatcher.Invoke(() => library?.UpdateBySync(data.PresentationID ?? Guid.Empty)),
			folder => FindLibrary(folder) is not null,
			// Storage events arrive on the UI scheduler.
			onUnloadedRename: (id, fileName) => library?.UpdateBySync(id, fileName));
		library = new Library(name, UndoStack, syncer, librariesFolder: _commonPathsWrapper.Libraries);
		library.AddBySync(found);
		library.CollectionChanged += (_, e) => LibraryCollectionChanged?.Invoke(library, e);
		var listedName = name;
		library.PropertyChanged += (_, e) =>
		{
			if (e.PropertyName != nameof(Library.Name))
				return;
			RenameInDocument(listedName, library.Name);
			listedName = library.Name;
			LibraryNameChanged?.Invoke(library);
		};
		Collection.Add(library);
		ListInDocument(name);
		return library;
	}

	/// <summary>
	/// A library the user makes is listed under the document's root as Core lists its library
	/// folders, so it is loaded again on the next start; one the document lists already is left.
	/// </summary>
	private void ListInDocument(string name)
	{
		if (_syncer?.Document.RootLibrary.Value?.ChildType.Value is not Pro.Entity.ILibrary.Types.IChildType.ILibraryChildren children
			|| children.Value.Libraries.Items.Any(entry => string.Equals(LibraryNameOf(entry), name, StringComparison.OrdinalIgnoreCase)))
			return;
		var entry = _factoryProvider.EntityFactory.Create<Pro.Entity.ILibrary>();
		entry.Url.Set(LibraryUrl(name));
		children.Value.Libraries.Add(entry);
		_unconfirmed.Add(name);
	}

	/// <summary>A renamed library's entry follows its name.</summary>
	private void RenameInDocument(string oldName, string newName)
	{
		if (_syncer?.Document.RootLibrary.Value?.ChildType.Value is not Pro.Entity.ILibrary.Types.IChildType.ILibraryChildren children
			|| children.Value.Libraries.Items.FirstOrDefault(entry => string.Equals(LibraryNameOf(entry), oldName, StringComparison.OrdinalIgnoreCase)) is not { } entry)
			return;
		entry.Url.Set(LibraryUrl(newName));
		_unconfirmed.Add(newName);
	}

	public void Remove(ILibrary library, bool moveToRecycleBin = true)
	{
		if (Collection.Remove(library))
			library.Dispose();
	}

	public void CommitAllInWriteQueue()
	{
		foreach (var library in Collection)
			library.CommitAllInWriteQueue();
	}

	public DocumentCue FindDocument(RelativePath path) => FindDocument(path, out _);

	public DocumentCue FindDocument(RelativePath path, out ILibrary library)
	{
		foreach (var candidate in Collection)
		{
			var cue = candidate.FirstOrDefault(c => Equals(c.DocumentAction?.Descriptor?.Path, path));
			if (cue is not null)
			{
				library = candidate;
				return cue;
			}
		}
		library = null;
		return null;
	}

	public DocumentCue FindDocument(string libraryName, string cueName, out ILibrary library)
	{
		library = FindLibrary(libraryName);
		return library?.FirstOrDefault(c => string.Equals(c.Name, cueName, StringComparison.OrdinalIgnoreCase));
	}

	public ILibrary FindLibrary(string libraryName)
		=> Collection.FirstOrDefault(l => l is Library library && string.Equals(library.Name, libraryName, StringComparison.OrdinalIgnoreCase));

	/// <summary>The index of the library holding the item, or -1.</summary>
	public int IndexOf(IDocumentCue item)
	{
		for (int i = 0; i < Collection.Count; i++)
		{
			if (Collection[i].Any(c => ReferenceEquals(c, item)))
				return i;
		}
		return -1;
	}

	public async Task MoveToAsync(ILibrary sourceLibrary, ILibrary targetLibrary, IReadOnlyList<(DocumentCue CueToMove, bool AllowNewVersion)> moves, bool isCopying)
	{
		IsLibraryOperationInProgress = true;
		try
		{
			foreach (var (cue, allowNewVersion) in moves)
			{
				if (isCopying)
					await targetLibrary.AddAsync((DocumentCue)cue.Clone(), true);
				else
					await sourceLibrary.MoveWithoutPromptAsync(cue, targetLibrary, allowNewVersion);
			}
		}
		finally
		{
			IsLibraryOperationInProgress = false;
		}
	}

	public async Task<(DocumentRelocation Relocation, Action Finalize)> MoveWithoutPromptAsync(ILibrary source, ILibrary target, DocumentCue cue, bool allowNewVersion,
		Action validate, CancellationToken cancellationToken)
	{
		if (cancellationToken.IsCancellationRequested)
			return (DocumentRelocation.Failed, () => { });
		validate?.Invoke();
		var relocation = await source.MoveWithoutPromptAsync(cue, target, allowNewVersion);
		return (relocation, () =>
		{
			if (relocation == DocumentRelocation.Relocated && cue.DocumentAction is { } action)
				DocumentRelocated?.Invoke(action.Descriptor.Path, action);
		});
	}

	/// <summary>Nothing to resolve: the libraries follow the library document of the workspace.</summary>
	public void ResolveDirectories()
	{
	}

	public async ValueTask DisposeAsync()
	{
		_changeDirectoryRegistration.Dispose();
		if (_syncer is not null)
			await _syncer.DisposeAsync();
		foreach (var library in Collection)
			library.Dispose();
	}
}
