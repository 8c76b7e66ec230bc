using System.Collections.Concurrent;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;
using Pro.Common.FeatureFlag;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.ObjectBinding;
using Pro.Common.Dispatcher;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using static Pro.Entity.ITemplate.Types;

namespace ProPresenter.DO.Themes;

[AsyncDisposable(DisposeCallbackMethodName = nameof(OnDisposeAsync))]
public sealed partial class ThemeEntitySyncer : IDataSyncer<Theme>
{
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IFlagService _flagService;
    private readonly IUiScheduler _scheduler;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly IWorkspaceGenerationProvider _workspaceGeneration;
    /// <summary>
    /// Taken once at construction; a later generation or a not-ready provider means this instance
    /// serves a themes root that is no longer current.
    /// </summary>
    private readonly ulong _residentGeneration;

    private readonly ConcurrentDictionary<Guid, SyncerData> _syncers = new();
    private readonly SemaphoreSlim _gate = new(1, 1);
    private readonly IDisposable _fileSubscription;

    public ThemeEntitySyncer(IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions,
        IFlagService flagService, IUiScheduler scheduler, IActionBinderFactory actionBinderFactory,
        ICollectionStorage storage,
        IWorkspaceGenerationProvider workspaceGeneration,
        Action<Theme> onAdd, Action<Theme> onRemove, Action onRelocate)
    {
        _factoryProvider = factoryProvider;
        _flagService = flagService;
        _scheduler = scheduler;
        _actionBinderFactory = actionBinderFactory;
        _workspaceGeneration = workspaceGeneration;
        _residentGeneration = workspaceGeneration.Generation;

        _fileSubscription = storage.SubscribeForFiles(new ICollectionStorage.ObservationDetails
        {
            DocumentType = DocumentType.Theme,
            Folder = string.Empty,
            FileName = "Theme",
            AllowNesting = true
        }, (path, id) =>
        {
            // The model's path is the folder that holds the "Theme" file, and its name is that
            // folder's last segment.
            string parentPath = LogicalPath.GetDirectory(path);
            Theme model = new(factoryProvider, transitionDescriptions, flagService, LogicalPath.GetFileName(parentPath), parentPath, id);
            
            InitialAdd(id, model);
            
            onAdd(model);
        }, id =>
        {
            // TryRemove lets only one path drop an entry, so a theme removed through RemoveAsync
            // raises no onRemove here.
            if (_syncers.TryRemove(id, out var data))
            {
                // Disposal is not awaited inside the storage callback; it is handed to the UI
                // scheduler instead.
                data.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
                // Disposing model would attempt to delete assets the syncer already deleted
                data.ChangeSubscription.Dispose();
                onRemove(data.Theme);
            }
        }, (id, path, _) =>
        {
            // Moves for unknown ids or from a stale generation are ignored, so the model never
            // points into the old tree.
            if (!IsResidentGeneration() || !_syncers.TryGetValue(id, out var data))
                return;
            
            string directory = LogicalPath.GetDirectory(path);
            if (string.IsNullOrEmpty(directory))
                return; // The root container cannot be relocated by the watcher
            
            // The syncer is updated before the model so both agree on the new folder before
            // listeners run.
            data.Syncer.FileMoved(directory);
            data.Theme.Relocate(directory);
            
            onRelocate();
        });
    }

    // A themes path switch leaves this singleton alive but already published documents in the old tree
    // go stale; mutations must stop until the service rebuilds from the new root.
    private bool IsResidentGeneration() => _workspaceGeneration.IsReady &&
                                           _workspaceGeneration.Generation == _residentGeneration;

    /// <summary>
    /// Used for documents already on disk; the entry is keyed by the model's ID, which is the
    /// document id here.
    /// </summary>
    private void InitialAdd(Guid documentId, Theme model)
    {
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromCrdt<IDocumentDoc>(documentId, (doc, fromModel) =>
        {
            var modelBinder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, _flagService, doc);
            doc.RegisterLinkedDisposable(modelBinder);
            // fromModel picks the direction of the first sync: true pushes the model into the
            // document, false fills the model from the document.
            if (fromModel)
                modelBinder.InitializeRightFromLeft();
            else
                modelBinder.InitializeLeftFromRight();
        });

        // Remote document changes no longer rewrite the model, so a remote edit would otherwise
        // stay undoable and a later local edit would restore the stale document over it.
        var undoSubscription = syncer.Document.ClearUndoStackWhenChangeHappened(
            model.UndoStack, _scheduler, RemoteChangeUndo.Explain(() => model.Name));
        // An existing entry with the same ID is overwritten without disposing its syncer or
        // subscription.
        _syncers[model.ID] = new SyncerData(syncer, model, undoSubscription);
    }

    public void Add(Theme model)
    {
        // A locally created theme always seeds its new document from the model.
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromModel<IDocumentDoc>(
            DocumentType.Theme, model.Path, "Theme", model.ID, doc =>
            {
                var modelBinder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory,
                    _flagService, doc);
                doc.RegisterLinkedDisposable(modelBinder);
                modelBinder.InitializeRightFromLeft();
            }, false);

        // Remote document changes no longer rewrite the model, so a remote edit would otherwise
        // stay undoable and a later local edit would restore the stale document over it.
        var undoSubscription = syncer.Document.ClearUndoStackWhenChangeHappened(
            model.UndoStack, _scheduler, RemoteChangeUndo.Explain(() => model.Name));
        _syncers[model.ID] = new SyncerData(syncer, model, undoSubscription);
    }

    public async Task<InitialPublicationOutcome> AddAndPublishAsync(Theme model)
    {
        // Keep the replica tracked until publication is resolved.
        Add(model);
        var outcome = await _syncers[model.ID].Syncer.WhenInitiallyPublishedAsync();
        
        // Canceled keeps the entry tracked; if it has already been removed meanwhile, the caller
        // gets Unavailable instead.
        if (outcome == InitialPublicationOutcome.Canceled)
            return _syncers.ContainsKey(model.ID) ? outcome : InitialPublicationOutcome.Unavailable;

        // Core took the document, so the entry stays tracked.
        if (outcome is InitialPublicationOutcome.Published or InitialPublicationOutcome.Saved or InitialPublicationOutcome.Committed)
            return outcome;

        // Any other outcome drops the entry here.
        if (_syncers.TryRemove(model.ID, out var data))
        {
            // Preserve the model; only the unpublished replica should be discarded
            data.ChangeSubscription.Dispose();
            await data.Syncer.DiscardUnpublishedAsync();
        }

        return outcome;
    }

    /// <summary>
    /// Only the last segment changes: the new name is combined with the theme's current parent
    /// folder.
    /// </summary>
    public Task<DocumentRelocation> RenameAsync(Theme model, string newName)
        => MoveAsync(model, parentPath => LogicalPath.Combine(parentPath, newName));

    public Task<DocumentRelocation> MoveAsync(Theme model, string newPath)
        => MoveAsync(model, _ => newPath);
    
    private async Task<DocumentRelocation> MoveAsync(Theme model, Func<string, string> newPathFromParent)
    {
        // Moves and removals are serialized so one cannot work on an entry the other is changing.
        await _gate.WaitAsync();
        try
        {
            if (!_syncers.TryGetValue(model.ID, out var data))
                return DocumentRelocation.Failed;
            
            string newPath = newPathFromParent(LogicalPath.GetDirectory(model.Path));
            var outcome = await data.Syncer.MoveFileAsync(newPath);

            // A moot location update would dispose the model this operation reports as
            // Relocated when the file had already left the resident tree mid-move.
            if (outcome.Outcome == DocumentRelocationOutcome.Relocated && IsResidentGeneration() && _syncers.ContainsKey(model.ID))
                model.Relocate(newPath);
            
            return outcome;
        }
        finally
        {
            _gate.Release();
        }
    }

    public async Task<bool> RemoveAsync(Theme model)
    {
        await _gate.WaitAsync();
        try
        {
            // An untracked theme counts as already removed.
            if (!_syncers.TryGetValue(model.ID, out var syncer))
                return true;
            
            // When the delete fails, the entry stays tracked and false is returned.
            if (!await syncer.Syncer.DeleteAsync(false))
                return false;
            
            _syncers.TryRemove(model.ID, out _);
            // Disposing model would attempt to delete assets the syncer already deleted
            syncer.ChangeSubscription.Dispose();
            return true;
        }
        finally
        {
            _gate.Release();
        }
    }

    private async ValueTask OnDisposeAsync()
    {
        // Stopped first so storage callbacks cannot add or remove entries while the rest are torn
        // down.
        _fileSubscription.Dispose();

        foreach (var data in _syncers.Values)
        {
            data.ChangeSubscription.Dispose();
            await data.Syncer.DisposeAsync();
        }

        _syncers.Clear();
    }

    /// <summary>
    /// ChangeSubscription is the undo-clearing subscription made when the entry is created.
    /// </summary>
    private sealed record SyncerData(IEntityDocumentSyncer<IDocumentDoc> Syncer, Theme Theme, IDisposable ChangeSubscription);
}
