/*
 * Keeps one document syncer per effect-preset document in a storage folder and binds each to an
 * EffectsCollection model through a preset binder. Storage callbacks carry remote changes inward:
 * a new file creates a model, binds it to the document and reports it through onAdd, and a removed
 * file disposes its syncer and reports it through onRemove. Add, RemoveAsync and RenameAsync carry
 * local changes outward. They find a model's syncer in the shared _syncers map, which is keyed by
 * document id. Disposal ends the subscription before disposing the syncers.
 */
using Pro.Common.Dispatcher;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Utility;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Entity.Properties;
using Pro.Common.ObjectBinding;
using ProPresenter.DO.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using IPresetDoc = Pro.Entity.IEffect.Types.IPresetDoc;

namespace ProPresenter.DO.Media;

/// <summary>
/// Binds a folder of effect-preset documents to a list of <see cref="EffectsCollection"/> models.
/// Local removal performs the actual remote delete.
/// </summary>
[AsyncDisposable(DisposeCallbackMethodName = "OnDisposeAsync")]
public sealed partial class EffectsEntitySyncer : IDataSyncer<EffectsCollection>
{
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    private readonly IReadOnlyList<EffectDescription> _availableEffects;
    private readonly Action<string, string, DocumentRelocation> _onRenameRefused;
    private readonly IDisposable _fileSubscription;
    /// <summary>
    /// Each entry holds a syncer, the model it binds and that model's rename handler. Lookups by
    /// model scan these values by reference.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, (IEntityDocumentSyncer<IPresetDoc> Syncer, EffectsCollection Collection, PresetRename Rename)> _syncers = new();
    /// <summary>
    /// Serializes RemoveAsync calls, so one call's lookup, remote delete and map removal finish
    /// before the next call looks up its model.
    /// </summary>
    private readonly SemaphoreSlim _removalGate = new(1, 1);

    public EffectsEntitySyncer(ICollectionStorage collectionStorage, IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler, IReadOnlyList<EffectDescription> availableEffects,
        Action<EffectsCollection> onAdd, Action<EffectsCollection> onRemove,
        Action<string, string, DocumentRelocation> onRenameRefused)
    {
        _factoryProvider = factoryProvider;
        _scheduler = scheduler;
        _availableEffects = availableEffects;
        _onRenameRefused = onRenameRefused;
        _fileSubscription = collectionStorage.SubscribeForFiles(new ICollectionStorage.ObservationDetails { DocumentType = DocumentType.Effect, Folder = string.Empty }, (path, documentId) =>
        {
            var collection = new EffectsCollection(path);
            InitialAdd(documentId, collection);
            onAdd(collection);
        }, documentId =>
        {
            // Only a document still in the map is disposed and reported. An id with no entry, such
            // as one RemoveAsync already took out, is ignored.
            if (_syncers.TryRemove(documentId, out var cached))
            {
                // The callback is synchronous, so disposal is handed to ExecuteOrCrash on the
                // scheduler rather than awaited.
                cached.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
                onRemove(cached.Collection);
            }
        }, (documentId, path, _) =>
        {
            if (_syncers.TryGetValue(documentId, out var cached))
            {
                cached.Syncer.FileRenamed(path);
            }
        }, null);
    }

    /// <summary>
    /// Deletes the remote document for <paramref name="model"/>. Returns <c>false</c> (and changes nothing)
    /// when the remote delete fails, so the caller can leave the local <see cref="EffectsCollection"/> in
    /// place and avoid making the remote list and local list diverge.
    /// </summary>
    public async Task<bool> RemoveAsync(EffectsCollection model)
    {
        await _removalGate.WaitAsync();
        try
        {
            // A model with no syncer has no remote document to delete, so it counts as removed and
            // the caller may drop it locally.
            if (!TryFindDocumentId(model, out var documentId) || !_syncers.TryGetValue(documentId, out var cached))
            {
                return true;
            }

            if (!await cached.Syncer.DeleteAsync(unlist: false))
            {
                return false;
            }

            // The entry is dropped only after a successful delete. After a failure it stays, so a
            // later call finds the same syncer again.
            _syncers.TryRemove(documentId, out _);
            return true;
        }
        finally
        {
            _removalGate.Release();
        }
    }

    public Task RenameAsync(EffectsCollection model, string newName)
    {
        if (!TryFindDocumentId(model, out var documentId) || !_syncers.TryGetValue(documentId, out var cached))
        {
            return Task.CompletedTask;
        }

        // The model shows the new name before the document rename starts.
        model.Name = newName;
        return cached.Rename.RenameAsync(newName);
    }

    public void Add(EffectsCollection model)
    {
        // The syncer builds a new document from the model. The binder is registered on that
        // document so it is disposed with it, and it then copies the model's values into the
        // document.
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromModel<IPresetDoc>(DocumentType.Effect, string.Empty, model.Name, model.ID, doc =>
        {
            var binder = EffectsCollection.CreatePresetBinder(_scheduler, _factoryProvider.EntityFactory, _availableEffects, model, doc);
            doc.RegisterLinkedDisposable(binder);
            binder.InitializeRightFromLeft();
        });
        _syncers[syncer.Id] = (syncer, model, CreateRename(syncer, model));
    }

    private void InitialAdd(Guid documentId, EffectsCollection model)
    {
        // For a document found in storage, fromModel picks the direction: true copies the model
        // into the document, false fills the model from the document.
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromCrdt<IPresetDoc>(documentId, (doc, fromModel) =>
        {
            var binder = EffectsCollection.CreatePresetBinder(_scheduler, _factoryProvider.EntityFactory, _availableEffects, model, doc);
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
        _syncers[syncer.Id] = (syncer, model, CreateRename(syncer, model));
    }

    /// <summary>
    /// Compares by reference, so a distinct but equal model is not found. Returns Guid.Empty and
    /// false when no entry matches.
    /// </summary>
    private bool TryFindDocumentId(EffectsCollection model, out Guid documentId)
    {
        foreach (var kvp in _syncers)
        {
            if (ReferenceEquals(kvp.Value.Collection, model))
            {
                documentId = kvp.Key;
                return true;
            }
        }

        documentId = Guid.Empty;
        return false;
    }

    /// <summary>
    /// The rename machinery for one preset's document.
    /// </summary>
    private PresetRename CreateRename(IEntityDocumentSyncer<IPresetDoc> syncer, EffectsCollection model)
    {
        // The handler renames the file through RenameFileAsync and writes accepted names back to
        // model.Name. Refusals go to _onRenameRefused, and errors go to the error reporter.
        var rename = new PresetRename(model.Name, newName => syncer.RenameFileAsync(newName, false), name => model.Name = name, _onRenameRefused, _factoryProvider.ErrorReporter);
        // Only a remote rename — the one arriving via sync — goes through Adopt; a rename from this client is
        // already reflected in the tiles and must not be replayed.
        model.FilenameModified += (_, newName) =>
        {
            if (model.IsApplyingRemoteChange)
            {
                rename.Adopt(newName);
            }
        };
        return rename;
    }

    private async ValueTask OnDisposeAsync()
    {
        // Ending the subscription first stops callbacks from adding or disposing syncers while the
        // map is drained and cleared.
        _fileSubscription.Dispose();

        foreach (var cached in _syncers.Values)
        {
            await cached.Syncer.DisposeAsync();
        }

        _syncers.Clear();
    }
}
