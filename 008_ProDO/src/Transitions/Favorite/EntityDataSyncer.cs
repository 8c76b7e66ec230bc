/*
 * Keeps favorite transition presets in step with entity document files in one folder. The
 * constructor subscribes to that folder: each file found becomes a preset that InitialAdd binds to
 * a document syncer before it is reported through onAdd, a removed file disposes its syncer and is
 * reported through onRemove, and a rename passes the new path to the syncer. Syncers are kept by
 * preset ID in one map that Add, Remove and disposal also use.
 */
using System;
using Google.Protobuf;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Transitions.Descriptions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using static Pro.Entity.ITransition.Types;
using Pro.DO.Utility;
using System.Collections.Concurrent;

namespace Pro.DO.Transitions.Favorite;

[Disposable(nameof(_fileSubscription))]
public sealed partial class EntityDataSyncer : IDataSyncer<FavoriteTransition>
{
    private readonly string _containingFolder;
    private readonly IEntityDocumentSyncerFactory _entityDocumentSyncerFactory;
    private readonly IEntityFactory _entityFactory;
    private readonly ITransitionDescriptionCollection _descriptions;
    /// <summary>
    /// Preset ID to its document syncer and preset. Both the public Remove and the storage removal
    /// callback take entries out, so whichever removes an entry first is the only one to act on it.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, (IEntityDocumentSyncer<IPresetDoc> Syncer, TransitionPreset Preset)> _syncers = new();
    private readonly IDisposable _fileSubscription;

    public EntityDataSyncer(
        ICollectionStorage collectionStorage,
        string containingFolder,
        IEntityDocumentSyncerFactory entityDocumentSyncerFactory,
        IEntityFactory entityFactory,
        ITransitionDescriptionCollection transitionDescriptions,
        Action<TransitionPreset> onAdd,
        Action<TransitionPreset> onRemove,
        bool initialLoadLegacy)
    {
        _containingFolder = containingFolder;
        _entityDocumentSyncerFactory = entityDocumentSyncerFactory;
        _entityFactory = entityFactory;
        _descriptions = transitionDescriptions;
        _fileSubscription = collectionStorage.SubscribeForFiles(
            new ICollectionStorage.ObservationDetails
            {
                ContainingFolder = containingFolder,
                LegacyFileExtension = ".transitionPreset",
                LoadInitialFilesFromLegacy = initialLoadLegacy,
            },
            (path, loadLegacy, _) =>
            {
                // The preset starts with no description and the file path as its name; the syncer
                // created in InitialAdd fills in the rest from the file.
                var preset = new TransitionPreset((TransitionDescription?)null, true) { Name = path };
                InitialAdd(preset, loadLegacy);
                onAdd(preset);
            },
            id =>
            {
                // Only a preset that is still tracked is disposed and reported, so a file whose
                // entry Remove already dropped raises no second onRemove.
                if (_syncers.TryRemove(id, out var val))
                {
                    val.Syncer.Dispose();
                    onRemove(val.Preset);
                }
            },
            (id, newPath) =>
            {
                // Only the syncer learns the new path; the preset's Name is not changed here.
                if(_syncers.TryGetValue(id, out var val))
                {
                    val.Syncer.FileRenamed(newPath);
                }
            }
        );
    }

    public void Remove(FavoriteTransition model)
    {
        Remove(model.Preset);
    }

    /// <summary>
    /// The entry is dropped before Delete runs, so a storage removal callback for the same ID finds
    /// nothing and onRemove is not raised for removals started here.
    /// </summary>
    private void Remove(TransitionPreset model)
    {
        if (_syncers.TryRemove(model.ID, out var val))
        {
            val.Syncer.Delete();
        }
    }

    public void Add(FavoriteTransition model)
    {
        // A new document is created from the preset: its binder is initialized from the preset,
        // and the lambda supplies the preset's protobuf bytes whenever the syncer asks for them.
        IEntityDocumentSyncer<IPresetDoc>? syncer = _entityDocumentSyncerFactory.CreateFromModel<IPresetDoc>(
            _containingFolder,
            model.Preset.Name,
            ".transitionPreset",
            model.Preset.ID,
            doc =>
            {
                var binder = TransitionPreset.CreateBinder(_entityFactory, model.Preset, doc);
                doc.RegisterLinkedDisposable(binder);
                binder.InitializeRightFromLeft();
            },
            () => model.Preset.Serialize().ToByteArray(),
            string.Empty,
            DocumentType.Transition);

        // Only Name changes are forwarded here, and each one renames the backing file.
        model.Preset.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(model.Preset.Name))
                syncer.RenameFile(model.Preset.Name);
        };

        _syncers[model.Preset.ID] = (syncer, model.Preset);
    }

    private void InitialAdd(TransitionPreset model, bool loadLegacy)
    {
        IEntityDocumentSyncer<IPresetDoc> syncer;
        // loadLegacy comes from the storage callback and chooses between reading an old-format
        // preset file and opening a CRDT document.
        if (loadLegacy)
        {
            syncer = _entityDocumentSyncerFactory.CreateFromLegacy<IPresetDoc>(
                _containingFolder,
                model.Name,
                ".transitionPreset",
                doc =>
                {
                    var binder = TransitionPreset.CreateBinder(_entityFactory, model, doc);
                    doc.RegisterLinkedDisposable(binder);
                    binder.InitializeRightFromLeft();
                },
                () => model.Serialize().ToByteArray(),
                data =>
                {
                    // The legacy file holds a protobuf Preset message; its UUID, name and
                    // transition settings overwrite the placeholder preset, and the returned ID
                    // identifies the document.
                    var proto = Pro.SerializationInterop.RVProtoData.Transition.Types.Preset.Parser.ParseFrom(data);
                    model.ID = proto.Uuid.ToGuid();
                    model.Name = proto.Name;
                    model.UpdateParameters(new TransitionParameters(_descriptions, proto.Transition));
                    return model.ID;
                },
                () => { });
        }
        else
        {
            syncer = _entityDocumentSyncerFactory.CreateFromCrdt<IPresetDoc>(
                _containingFolder,
                model.Name,
                ".transitionPreset",
                (doc, fromModel) =>
                {
                    var binder = TransitionPreset.CreateBinder(_entityFactory, model, doc);
                    doc.RegisterLinkedDisposable(binder);
                    // fromModel decides which side of the binder seeds the other when the document
                    // is opened.
                    if (fromModel)
                    {
                        binder.InitializeRightFromLeft();
                    }
                    else
                    {
                        binder.InitializeLeftFromRight();
                    }
                },
                () => model.Serialize().ToByteArray(),
                () => { });
        }

        model.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(model.Name))
                syncer.RenameFile(model.Name);
        };

        _syncers[model.ID] = (syncer, model);
    }

    partial void OnDispose()
    {
        // Each syncer is disposed rather than deleted, and the map is then emptied so later
        // lookups from storage callbacks find nothing.
        foreach (var (syncer, _) in _syncers.Values)
        {
            syncer.Dispose();
        }
        _syncers.Clear();
    }

}
