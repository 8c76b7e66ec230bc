/*
 * Pairs each Theme model with an entity document syncer and keeps the pair in a dictionary, so
 * that model and stored document stay bound. The constructor subscribes to theme collection files.
 * A discovered file builds a Theme and binds it from the existing document. A deleted file
 * disposes its entry and drops it. A moved file relocates both syncer and model, but only while
 * the workspace generation captured at construction is still current. Add creates a document for a
 * new model, RenameAsync and RemoveAsync run one at a time behind a semaphore, and disposal ends
 * the subscription and every stored syncer.
 */
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.ITemplate.Types;
using Pro.Entity.Persistence;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Workspaces;
using System.Collections.Concurrent;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Themes;

/// <summary>
///     Keeps the loaded <see cref="Theme" /> models in sync with their
///     <c>Theme</c> documents through the entity syncer framework.
/// </summary>
[AsyncDisposable(DisposeCallbackMethodName = nameof(OnDisposeAsync))]
public sealed partial class ThemeEntitySyncer : IDataSyncer<Theme>
{
    private readonly ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IFlagService _flagService;
    private readonly IUiScheduler _scheduler;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly IWorkspaceGenerationProvider _workspaceGeneration;
    /// <summary>
    /// Generation captured at construction; IsResidentGeneration compares against it so late move
    /// callbacks and renames from a replaced workspace leave models untouched.
    /// </summary>
    private readonly ulong _residentGeneration;
    /// <summary>
    /// Entries are written under model.ID, but the file callbacks look them up by the document id
    /// they receive, so the two keys must match.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, SyncerData> _syncers = new();
    /// <summary>
    /// Single-slot semaphore serializing RenameAsync and RemoveAsync; the file callbacks and Add do
    /// not take it.
    /// </summary>
    private readonly SemaphoreSlim _gate = new(1, 1);
    private readonly IDisposable _fileSubscription;

    /// <summary>
    ///     Initializes a new syncer and subscribes to the workspace's theme documents.
    /// </summary>
    /// <param name="factoryProvider">The DO factory provider.</param>
    /// <param name="transitionDescriptions">The collection of transition descriptions.</param>
    /// <param name="storage">The collection storage used to discover persisted themes.</param>
    /// <param name="onAdd">Invoked for every discovered theme after it is registered.</param>
    /// <param name="onRemove">Invoked for every deleted theme.</param>
    /// <param name="onRelocate">Invoked when a theme is relocated.</param>
    public ThemeEntitySyncer(
        IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions,
        IFlagService flagService,
        IUiScheduler scheduler,
        IActionBinderFactory actionBinderFactory,
        ICollectionStorage storage,
        IWorkspaceGenerationProvider workspaceGeneration,
        Action<Theme> onAdd,
        Action<Theme> onRemove,
        Action onRelocate)
    {
        _factoryProvider = factoryProvider;
        _flagService = flagService;
        _scheduler = scheduler;
        _actionBinderFactory = actionBinderFactory;
        _workspaceGeneration = workspaceGeneration;
        _residentGeneration = workspaceGeneration.Generation;
        _fileSubscription = storage.SubscribeForFiles(
            new ICollectionStorage.ObservationDetails
            {
                DocumentType = DocumentType.Collection, Folder = string.Empty, FileName = "Theme",
                AllowNesting = true
            },
            (path, id) =>
            {
                // The directory holding the Theme file becomes the theme's path, and that
                // directory's own last segment is passed as the theme's name.
                var filePath = LogicalPath.GetDirectory(path);
                var description = new Theme(
                    factoryProvider,
                    transitionDescriptions,
                    flagService,
                    LogicalPath.GetFileName(filePath),
                    filePath,
                    id);
                // Registration happens before onAdd, so the callback sees the theme already
                // tracked.
                InitialAdd(id, description);
                onAdd(description);
            },
            id =>
            {
                if (_syncers.TryRemove(id, out var data))
                {
                    // The syncer's disposal is not awaited here; the task is handed to
                    // ExecuteOrCrash with the UI scheduler, and the model is reported after its
                    // subscription ends.
                    data.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
                    data.ChangeSubscription.Dispose();
                    onRemove(data.Theme);
                }
            },
            (id, path) =>
            {
                // Moves reported while the workspace is not ready, or after its generation
                // changed, are dropped.
                if (!IsResidentGeneration())
                {
                    return;
                }

                if (_syncers.TryGetValue(id, out var syncer))
                {
                    var filePath = LogicalPath.GetDirectory(path);
                    // An empty directory leaves nothing to relocate to, so the move is ignored.
                    if (string.IsNullOrEmpty(filePath))
                    {
                        return;
                    }

                    // The syncer learns the new path first, then the model, and only then is
                    // onRelocate notified.
                    syncer.Syncer.FileMoved(filePath);
                    syncer.Theme.Relocate(filePath);
                    onRelocate();
                }
            });
    }

    private bool IsResidentGeneration()
    {
        return _workspaceGeneration.IsReady && _workspaceGeneration.Generation == _residentGeneration;
    }

    private void InitialAdd(Guid documentId, Theme model)
    {
        // CreateFromCrdt attaches to an existing document; the fromModel flag picks the copy
        // direction, true pushing the model into the document and false loading the model from it.
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromCrdt<IDocumentDoc>(
            documentId,
            (doc, fromModel) =>
            {
                var binder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, _flagService, doc);
                // The binder is registered with the document so its lifetime follows the
                // document's.
                doc.RegisterLinkedDisposable(binder);
                if (fromModel)
                {
                    binder.InitializeRightFromLeft();
                }
                else
                {
                    binder.InitializeLeftFromRight();
                }
            });

        // Any document change clears the model's undo stack; the subscription is stored so removal
        // and disposal can end it.
        var changedDisposable = syncer.Document.ClearUndoStackWhenChangeHappened(model.UndoStack, _scheduler);
        // Indexer assignment replaces any entry already under this id.
        _syncers[model.ID] = new SyncerData(syncer, model, changedDisposable);
    }

    /// <summary>
    ///     Registers a newly created model: creates its document and syncs it to the model.
    /// </summary>
    /// <param name="model">The model to add.</param>
    public void Add(Theme model)
    {
        // Creates a new Collection document named "Theme" at model.Path; because the document is
        // new, the binder always copies from the model.
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromModel(
            DocumentType.Collection,
            model.Path,
            "Theme",
            model.ID,
            doc =>
            {
                var binder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, _flagService, doc);
                doc.RegisterLinkedDisposable(binder);
                binder.InitializeRightFromLeft();
            });

        var changedDisposable = syncer.Document.ClearUndoStackWhenChangeHappened(model.UndoStack, _scheduler);
        _syncers[model.ID] = new SyncerData(syncer, model, changedDisposable);
    }

    /// <summary>
    ///     Renames the model's file in place, preserving its identity.
    /// </summary>
    public async Task<DocumentRelocation> RenameAsync(Theme model, string newName)
    {
        // The gate is held across the awaited move, so a concurrent RemoveAsync cannot interleave
        // with it.
        await _gate.WaitAsync();
        try
        {
            if (!_syncers.TryGetValue(model.ID, out var data))
            {
                return DocumentRelocation.Failed;
            }

            // The new path is a sibling: same parent directory, with the last segment replaced by
            // newName.
            var newPath = LogicalPath.Combine(LogicalPath.GetDirectory(model.Path), newName);
            var relocation = await data.Syncer.MoveFileAsync(newPath);
            // The entry is checked again because the deletion callback does not take the gate and
            // may have removed it during the await.
            if (relocation.Outcome == DocumentRelocationOutcome.Succeeded && IsResidentGeneration() &&
                _syncers.ContainsKey(model.ID))
            {
                model.Relocate(newPath);
            }

            return relocation;
        }
        finally
        {
            _gate.Release();
        }
    }

    /// <summary>
    ///     Deletes the model's document file.
    /// </summary>
    public async Task<bool> RemoveAsync(Theme model)
    {
        await _gate.WaitAsync();
        try
        {
            if (!_syncers.TryGetValue(model.ID, out var syncer))
            {
                // A model that is not tracked counts as already removed.
                return true;
            }

            // On a failed delete, the entry and its undo subscription stay in place and false is
            // returned.
            if (!await syncer.Syncer.DeleteAsync())
            {
                return false;
            }

            // Once the entry is gone, a later deletion callback for this id finds nothing, so
            // onRemove is not raised for it.
            _syncers.TryRemove(model.ID, out _);
            syncer.ChangeSubscription.Dispose();
            return true;
        }
        finally
        {
            _gate.Release();
        }
    }

    /// <summary>
    /// Wired as the dispose callback by the AsyncDisposable attribute; the file subscription ends
    /// first so no entries are added during the loop.
    /// </summary>
    private async ValueTask OnDisposeAsync()
    {
        _fileSubscription.Dispose();
        foreach (var syncer in _syncers.Values)
        {
            syncer.ChangeSubscription.Dispose();
            await syncer.Syncer.DisposeAsync();
        }

        _syncers.Clear();
    }

    /// <summary>
    /// Holds, for one document, its syncer, its model and the subscription that clears the model's
    /// undo stack.
    /// </summary>
    private sealed record SyncerData(
        IEntityDocumentSyncer<IDocumentDoc> Syncer,
        Theme Theme,
        IDisposable ChangeSubscription);
}
