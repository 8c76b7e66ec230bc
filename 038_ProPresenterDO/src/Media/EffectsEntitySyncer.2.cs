/*
 * Mirrors effect preset documents from collection storage into EffectsCollection models, keeping
 * one document syncer per preset in _syncers. The storage subscription drives discovery: a found
 * file gets a model bound through InitialAdd and is reported with onAdd, a removed file has its
 * syncer disposed and is reported with onRemove, and a renamed file is passed on to its syncer.
 * Add creates a document for a preset made locally, and RemoveAsync deletes one. Both Add and
 * InitialAdd attach a rename handler that keeps the model name and the file name in step. Disposal
 * ends the subscription before disposing every syncer.
 */
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IEffect.Types;
using Pro.Entity.Persistence;
using ProPresenter.DO.DependencyInjection;

namespace ProPresenter.DO.Media;

/// <summary>
/// Keeps a presets collection synchronized with its documents, one syncer per preset.
/// </summary>
[AsyncDisposable(DisposeCallbackMethodName = nameof(OnDisposeAsync))]
public sealed partial class EffectsEntitySyncer : IDataSyncer<EffectsCollection>
{
    /// <summary>
    /// Serializes removals of presets and their documents.
    /// </summary>
    private readonly SemaphoreSlim _removalGate = new(1, 1);

    /// <summary>
    /// Keyed by the syncer's document Id. Each tuple pairs a syncer with the model it binds, and
    /// TryFindDocumentId searches that model by reference.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, (IEntityDocumentSyncer<IPresetDoc>, EffectsCollection)> _syncers = new();
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    private readonly IReadOnlyList<EffectDescription> _availableEffects;
    private readonly Action<string, string, DocumentRelocation> _onRenameRefused;
    /// <summary>
    /// Created in the constructor and disposed first in OnDisposeAsync, before any syncer is
    /// disposed.
    /// </summary>
    private readonly IDisposable _fileSubscription;

    /// <summary>
    /// Subscribes to effect preset documents and reports presets as they are found or removed.
    /// </summary>
    public EffectsEntitySyncer(ICollectionStorage collectionStorage, IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler,
                               IReadOnlyList<EffectDescription> availableEffects,
                               Action<EffectsCollection> onAdd, Action<EffectsCollection> onRemove,
                               Action<string, string, DocumentRelocation> onRenameRefused)
    {
        _factoryProvider = factoryProvider;
        _scheduler = scheduler;
        _availableEffects = availableEffects;
        _onRenameRefused = onRenameRefused;
        // Watches Effect documents, with an empty string as the folder.
        ICollectionStorage.ObservationDetails effectObservationDetails = new()
        {
            DocumentType = DocumentType.Effect, Folder = string.Empty
        };
        _fileSubscription = collectionStorage.SubscribeForFiles(effectObservationDetails,
            (path, id) =>
            {
                // The model is built from the path alone. The binder in InitialAdd then fills the
                // model or the document, and only after that is onAdd told.
                EffectsCollection effectsCollection = new(path);
                InitialAdd(id, effectsCollection);
                onAdd(effectsCollection);
            },
            id =>
            {
                // Unknown ids are ignored, so after RemoveAsync has already dropped an entry, a
                // later storage removal does not report the model a second time.
                if (_syncers.TryRemove(id, out (IEntityDocumentSyncer<IPresetDoc> syncer, EffectsCollection model) local))
                {
                    local.syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
                    onRemove(local.model);
                }
            },
            (id, path) =>
            {
                // Renames for ids that have no syncer are dropped.
                if (_syncers.TryGetValue(id, out (IEntityDocumentSyncer<IPresetDoc> syncer, EffectsCollection model) local))
                {
                    local.syncer.FileRenamed(path);
                }
            });
    }

    /// <summary>
    /// Deletes the preset's document, then drops its syncer.
    /// </summary>
    /// <returns>True once the preset has no document and is safe to remove.</returns>
    public async Task<bool> RemoveAsync(EffectsCollection model)
    {
        // Lets only one removal run at a time.
        await _removalGate.WaitAsync();
        try
        {
            // A model with no syncer, matched by reference and not by name, has no document to
            // delete, so its removal counts as done.
            if (!TryFindDocumentId(model, out Guid id) || !_syncers.TryGetValue(id, out (IEntityDocumentSyncer<IPresetDoc> syncer, EffectsCollection) local))
            {
                return true;
            }

            // When deletion fails the entry stays, and the false result tells the caller to keep
            // the preset.
            if (!await local.syncer.DeleteAsync())
            {
                return false;
            }

            // TryRemove tolerates an entry that the storage removal callback has already taken.
            _syncers.TryRemove(id, out _);
            return true;
        }
        finally
        {
            _removalGate.Release();
        }
    }

    /// <summary>
    /// Creates a document for a new preset.
    /// </summary>
    public void Add(EffectsCollection model)
    {
        // Creates a new Effect document with an empty folder, the preset's name and its ID. The
        // init callback binds the model and copies the model's values into the document.
        IEntityDocumentSyncer<IPresetDoc> syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromModel(DocumentType.Effect, string.Empty, model.Name, model.ID, doc =>
        {
            ObjectBinder<EffectsCollection, IPresetDoc> binder = EffectsCollection.CreatePresetBinder(_scheduler, _factoryProvider.EntityFactory, _availableEffects, model, doc);
            // Ties the binder to the document, so it is released with the document and not held by
            // this class.
            doc.RegisterLinkedDisposable(binder);
            binder.InitializeRightFromLeft();
        });

        RelocateOnRename(syncer, model);
        _syncers[syncer.Id] = (syncer, model);
    }

    /// <summary>
    /// Creates a syncer for an existing document and binds it to the preset.
    /// </summary>
    private void InitialAdd(Guid documentId, EffectsCollection model)
    {
        // fromModel chooses the direction of the first copy. When true, the model's values are
        // pushed into the document; when false, the document's values load into the model.
        IEntityDocumentSyncer<IPresetDoc> syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromCrdt(documentId, (doc, fromModel) =>
        {
            ObjectBinder<EffectsCollection, IPresetDoc> binder = EffectsCollection.CreatePresetBinder(_scheduler, _factoryProvider.EntityFactory, _availableEffects, model, doc);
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

        RelocateOnRename(syncer, model);
        _syncers[syncer.Id] = (syncer, model);
    }

    /// <summary>
    /// A linear scan by reference, so a distinct but equal model is not matched. On a miss it
    /// returns false with Guid.Empty.
    /// </summary>
    private bool TryFindDocumentId(EffectsCollection model, out Guid documentId)
    {
        foreach (KeyValuePair<Guid, (IEntityDocumentSyncer<IPresetDoc> syncer, EffectsCollection)> entry in _syncers)
        {
            if (ReferenceEquals(entry.Value.Item2, model))
            {
                documentId = entry.Key;
                return true;
            }
        }

        documentId = Guid.Empty;
        return false;
    }

    private void RelocateOnRename(IEntityDocumentSyncer<IPresetDoc> syncer, EffectsCollection model)
    {
        // Each model gets its own PresetRename, seeded with its current name. It renames the file
        // through the syncer, writes accepted names back to the model, and reports refusals to
        // _onRenameRefused.
        PresetRename rename = new(model.Name, syncer.RenameFileAsync, name => model.Name = name, _onRenameRefused, _factoryProvider.ErrorReporter);
        model.FilenameModified += (_, newName) =>
        {
            // While a remote change is being applied, the new name is only adopted. A local edit
            // instead starts a file rename that is not awaited.
            if (model.IsApplyingRemoteChange)
            {
                rename.Adopt(newName);
            }
            else
            {
                rename.RenameAsync(newName).ExecuteAsync();
            }
        };
    }

    private async ValueTask OnDisposeAsync()
    {
        // The subscription ends before the syncers are disposed and the map is cleared.
        _fileSubscription.Dispose();
        foreach ((IEntityDocumentSyncer<IPresetDoc> syncer, EffectsCollection _) in _syncers.Values)
        {
            await syncer.DisposeAsync();
        }

        _syncers.Clear();
    }
}
