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
using Pro.CoreApplication.Document;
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
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Librarian;

/// <summary>
/// All libraries, sharing one UndoStack; finds documents by path or by library and cue name.
/// </summary>
public class LibraryCollection : ImmutableObservableCollection<ILibrary>, ILibraryCollection, IAsyncDisposable
{
	private readonly ILogger _logger;
	private bool _isLibraryOperationInProgress;

	public LibraryCollection(IPresentationFactory presentationFactory, IDataIdDuplicatedEventPublisher dataIdDuplicatedEventPublisher,
		IFileWatcherFactory fileWatcherFactory, IFileSystem fileSystem, IMessageDialogService messageDialogService, ILocalization localization,
		IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler, IUiDispatcher dispatcher, ICommonPathsWrapper commonPathsWrapper,
		ICollectionStorage collectionStorage, IActionBinderFactory actionBinderFactory, IDocumentLifecycleService documentLifecycleService,
		IPresentationAvailability availability, IChangeDirectoryPrompt changeDirectoryPrompt, ILogger logger,
		IPresentationMetadataCache? metadataCache = null)
	{
		_logger = logger;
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
	public Guid DocumentId => Guid.Empty;

	public IDocument GetDocument() => null;

	public ILibrary Add(string name)
	{
		var library = new Library(name, UndoStack);
		library.CollectionChanged += (_, e) => LibraryCollectionChanged?.Invoke(library, e);
		library.PropertyChanged += (_, e) =>
		{
			if (e.PropertyName == nameof(Library.Name))
				LibraryNameChanged?.Invoke(library);
		};
		Collection.Add(library);
		return library;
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

	/// <summary>Nothing to resolve while the libraries are held in memory only.</summary>
	public void ResolveDirectories()
	{
	}

	public ValueTask DisposeAsync()
	{
		foreach (var library in Collection)
			library.Dispose();
		return ValueTask.CompletedTask;
	}
}
