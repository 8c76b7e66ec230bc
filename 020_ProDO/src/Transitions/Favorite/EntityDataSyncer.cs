using System.Collections.Concurrent;
using System.ComponentModel;
using System.Threading.Tasks;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Extensions.ProtoEntityConversion;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using IPresetDoc = Pro.Entity.ITransition.Types.IPresetDoc;
using Preset = Pro.SerializationInterop.RVProtoData.Transition.Types.Preset;

namespace Pro.DO.Transitions.Favorite;

/// <summary>
/// Keeps the favourite transitions in step with the transition-preset documents Core holds: each
/// document found becomes a preset (onAdd), each one gone is reported (onRemove). A preset's
/// name and parameters are written into its document when they change; a refused rename keeps
/// the old name and is reported through onRenameRefused.
/// </summary>
[Disposable(nameof(_fileSubscription))]
public sealed partial class EntityDataSyncer : IDataSyncer<FavoriteTransition>
{
    private readonly IEntityDocumentSyncerFactory _entityDocumentSyncerFactory;
    private readonly IEntityFactory _entityFactory;
    private readonly ITransitionDescriptionCollection _descriptions;
    private readonly IUiScheduler _scheduler;
    private readonly Action<string, string, DocumentRelocation> _onRenameRefused;
    private readonly IErrorReporter _errorReporter;
    private readonly ConcurrentDictionary<Guid, (IEntityDocumentSyncer<IPresetDoc> Syncer, TransitionPreset Preset, IDisposable Link)> _syncers = new();
    private readonly IDisposable _fileSubscription;

    public EntityDataSyncer(ICollectionStorage collectionStorage, IEntityDocumentSyncerFactory entityDocumentSyncerFactory,
        IEntityFactory entityFactory, ITransitionDescriptionCollection transitionDescriptions, IUiScheduler scheduler,
        Action<TransitionPreset> onAdd, Action<TransitionPreset> onRemove,
        Action<string, string, DocumentRelocation> onRenameRefused, IErrorReporter errorReporter)
    {
        _entityDocumentSyncerFactory = entityDocumentSyncerFactory;
        _entityFactory = entityFactory;
        _descriptions = transitionDescriptions;
        _scheduler = scheduler;
        _onRenameRefused = onRenameRefused;
        _errorReporter = errorReporter;
        _fileSubscription = collectionStorage.SubscribeForFiles(
            new ICollectionStorage.ObservationDetails { DocumentType = DocumentType.Transition, Folder = string.Empty },
            (path, documentId) =>
            {
                var syncer = _entityDocumentSyncerFactory.CreateFromCrdt<IPresetDoc>(documentId, (_, _) => { });
                var doc = syncer.Document;
                var transition = doc.Transition.Value?.Effect.Value is null ? null : doc.Transition.Value.ToProtoTransition();
                // A preset needs the description its effect names; one this program lacks is not listed.
                if (!Guid.TryParse(transition?.Effect?.RenderId, out var renderId) || _descriptions.FindDescription(renderId) is null)
                {
                    syncer.Dispose();
                    return;
                }

                // A document without its ID or name yet takes the document's ID and file name.
                var preset = new TransitionPreset(_descriptions, new Preset
                {
                    Uuid = (doc.Uuid.Value != Guid.Empty ? doc.Uuid.Value : documentId).ToUUID(),
                    Name = string.IsNullOrEmpty(doc.Name.Value) ? System.IO.Path.GetFileNameWithoutExtension(path) : doc.Name.Value,
                    Transition = transition,
                }, true);
                _syncers[documentId] = (syncer, preset, Link(doc, preset));
                onAdd(preset);
            },
            documentId =>
            {
                // A preset removed through Remove is no longer tracked and is not reported again.
                if (_syncers.TryRemove(documentId, out var cached))
                {
                    cached.Link.Dispose();
                    cached.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
                    onRemove(cached.Preset);
                }
            },
            (documentId, path, _) =>
            {
                if (_syncers.TryGetValue(documentId, out var cached))
                {
                    cached.Syncer.FileRenamed(path);
                }
            });
    }

    /// <summary>
    /// Creates the document of a new favourite, filled from its preset.
    /// </summary>
    public void Add(FavoriteTransition model)
    {
        var preset = model.Preset;
        var syncer = _entityDocumentSyncerFactory.CreateFromModel<IPresetDoc>(DocumentType.Transition, string.Empty, preset.Name, preset.ID, doc => Write(doc, preset, null));
        _syncers[syncer.Id] = (syncer, preset, Link(syncer.Document, preset));
    }

    /// <summary>
    /// Deletes the favourite's document; a refused or failing delete is reported.
    /// </summary>
    public async Task RemoveAsync(FavoriteTransition model)
    {
        if (!TryFind(model.Preset, out var documentId) || !_syncers.TryRemove(documentId, out var cached))
            return;

        cached.Link.Dispose();
        try
        {
            if (!await cached.Syncer.DeleteAsync())
                _errorReporter?.Error("Deleting the favorite transition {0} was refused.", model.Preset.Name);
        }
        catch (Exception ex)
        {
            _errorReporter?.Error(ex, "Deleting the favorite transition {0} failed.", model.Preset.Name);
        }
    }

    /// <summary>
    /// Renames the favourite's document; the preset takes the new name only once Core relocated it.
    /// </summary>
    public async Task RenameAsync(FavoriteTransition model, string newName)
    {
        if (!TryFind(model.Preset, out var documentId) || !_syncers.TryGetValue(documentId, out var cached))
            return;

        var oldName = model.Preset.Name;
        var relocation = DocumentRelocation.Failed;
        try
        {
            relocation = await cached.Syncer.RenameFileAsync(newName);
        }
        catch (Exception ex)
        {
            _errorReporter?.Error(ex, "Renaming the favorite transition {0} to {1} failed.", oldName, newName);
        }

        if (relocation.Outcome == DocumentRelocationOutcome.Relocated)
            model.Preset.Name = newName;
        else
            _onRenameRefused?.Invoke(oldName, newName, relocation);
    }

    private bool TryFind(TransitionPreset preset, out Guid documentId)
    {
        foreach (var kvp in _syncers)
        {
            if (ReferenceEquals(kvp.Value.Preset, preset))
            {
                documentId = kvp.Key;
                return true;
            }
        }

        documentId = Guid.Empty;
        return false;
    }

    /// <summary>
    /// Writes the preset's ID, name and (for a null or parameters change) its parameters into the document.
    /// </summary>
    private void Write(IPresetDoc doc, TransitionPreset preset, string changedProperty)
    {
        doc.Uuid.Set(preset.ID);
        doc.Name.Set(preset.Name);
        if (changedProperty is null or nameof(TransitionPreset.Parameters) && preset.Parameters?.TransitionDescription is not null)
            doc.Transition.Set(preset.Parameters.Serialize().ToEntityTransition(_entityFactory));
    }

    /// <summary>
    /// Local changes of the preset go into the document; a name changed in the document (by another client) goes into the preset.
    /// </summary>
    private IDisposable Link(IPresetDoc doc, TransitionPreset preset)
    {
        void OnChanged(object sender, PropertyChangedEventArgs e) => Write(doc, preset, e.PropertyName);
        preset.PropertyChanged += OnChanged;
        var names = doc.Name.WhenValueChanges.Subscribe(name =>
        {
            if (!string.IsNullOrEmpty(name))
                preset.Name = name;
        });
        return System.Reactive.Disposables.Disposable.Create(() =>
        {
            preset.PropertyChanged -= OnChanged;
            names.Dispose();
        });
    }

    /// <summary>
    /// Ends every document's use; the files stay.
    /// </summary>
    partial void OnDispose()
    {
        foreach (var cached in _syncers.Values)
        {
            cached.Link.Dispose();
            cached.Syncer.Dispose();
        }
        _syncers.Clear();
    }
}
