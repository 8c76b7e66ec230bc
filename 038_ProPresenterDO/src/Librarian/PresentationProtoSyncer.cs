/*
 * Keeps presentation objects and the ".pro" files under one folder in step in both directions.
 * File-side changes arrive through the five handlers given to the synced-data factory: they build
 * or refresh IPresentation models and report them to the owner through the injected delegates.
 * Model-side changes go the other way, since DataModified and FileNameModified push re-serialized
 * data or new names back through _syncedData. A model is subscribed to both events when it enters
 * (SyncedFileLoaded or Add) and unsubscribed when it leaves (SyncedFileDeleted or Remove). A
 * model's cue is found by scanning _getAllPresentations for the DocumentCue whose DocumentAction
 * points at that model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.DO;
using Pro.Serialization.DataManagement;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian;

[Disposable(nameof(_syncedData))]
public sealed partial class PresentationProtoSyncer: IPresentationDataSyncer
{
    private readonly ISyncedPresentationFileData _syncedData;
    private readonly IPresentationMetadataCache _metadataCache;
    private readonly IPresentationFactory _presentationFactory;
    private readonly Action<PresentationAndLoadData> _sanitizePresentationID;
    private readonly Action<IPresentationLoadData> _onPresentationDataChanged;
    private readonly Action<DocumentCue> _onCueUpdated;
    private readonly Func<IEnumerable<IDocumentCue>> _getAllPresentations;
    private readonly Action<DocumentCue> _onAdd;
    private readonly Action<DocumentCue> _onRemove;
    private readonly Action<IPresentation, string> _onRename;
    
    public PresentationProtoSyncer(
        string path,
        IPresentationCapableSyncDataFactory syncDataFactory,
        IPresentationMetadataCache metadataCache,
        IPresentationFactory presentationFactory,
        Action<PresentationAndLoadData> sanitizePresentationID,
        Action<IPresentationLoadData> onPresentationDataChanged,
        Action<DocumentCue> onCueUpdated,
        Func<IEnumerable<IDocumentCue>> getAllPresentations,
        Action<DocumentCue> onAdd,
        Action<DocumentCue> onRemove,
        Action<IPresentation,string> onRename)
    {
        _metadataCache = metadataCache;
        _presentationFactory = presentationFactory;
        _sanitizePresentationID = sanitizePresentationID;
        _onPresentationDataChanged = onPresentationDataChanged;
        _onCueUpdated = onCueUpdated;
        _getAllPresentations = getAllPresentations;
        _onAdd = onAdd;
        _onRemove = onRemove;
        _onRename = onRename;

        // Assigned after every delegate field, so the handlers passed here already find those
        // fields set if the synced data calls them.
        _syncedData = syncDataFactory.GetSyncedPresentationFileData(metadataCache, ".pro", path, SyncedFileParse, SyncedFileLoaded, SyncedFileDeleted, SyncedFileRenamed, SyncedFileUpdated);
    }
    
    private IPresentation? SyncedFileParse(string filename, IPresentationLoadData data)
    {
        try
        {
            // The factory builds an empty presentation of the stored type, Deserialize fills it
            // from the load data, and the ID sanitizer runs on the pair before the model is
            // returned.
            var presentation = _presentationFactory.Create(data.PresentationType, null);
            presentation.Deserialize(data, filename);
            _sanitizePresentationID(new PresentationAndLoadData(presentation, data));
            return presentation;
        }
        catch(Exception ex)
        {
            // Any failure while parsing one file is logged with its filename and yields null
            // instead of throwing.
            Log.Error(ex);
            Log.Warning("Failed to load [{0}]", filename);
            return null;
        }
    }

    private void SyncedFileLoaded(IPresentation model)
    {
        // Subscribing here makes later edits to a presentation that came from disk flow back to
        // its file; the new cue is created with both flags false.
        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;
        _onAdd(new DocumentCue(model, false, false));
    }

    private void SyncedFileDeleted(string filename, IPresentation model)
    {
        // Only a model held by a DocumentCue is unsubscribed and passed to _onRemove; with no
        // matching cue nothing happens.
        if(_getAllPresentations()
           .FirstOrDefault(c => c.DocumentAction?.Presentation == model) is DocumentCue documentCue)
        {
            model.FileNameModified -= Presentation_FileNameModified;
            model.DataModified -= Presentation_DataModified;
            _onRemove(documentCue);            
        }
    }

    private static void SyncedFileRenamed(string oldFilename, string newFilename, IPresentation model)
    {
        // Only the model's Name changes; no owner callback is made for a rename seen on disk.
        model.Name = newFilename;
    }
    
    private void SyncedFileUpdated(string filename, IPresentationLoadData data, IPresentation model)
    {
        try
        {
            // Detached while Deserialize runs, so loading the file's contents into the model does
            // not raise DataModified and write the same data straight back.
            model.DataModified -= Presentation_DataModified;
            model.Deserialize(data, filename);
            _onPresentationDataChanged(data);

            // The cue callback fires only when a cue holds this model, whereas the data-changed
            // callback above fires regardless.
            if(_getAllPresentations()
               .FirstOrDefault(c => c.DocumentAction?.Presentation == model) is DocumentCue documentCue)
            {
                _onCueUpdated(documentCue);
            }
        }
        catch (Exception ex)
        {
            Log.Error($"Failed to update presentation file: {model.Name} with error: {ex}");
        }
        finally
        {
            // Reattached whether or not the update succeeded, so later edits are still written to disk.
            model.DataModified += Presentation_DataModified;
        }
    }
    
    private void Presentation_DataModified(IPresentation presentation)
    {
        // The stored load data has its proto data replaced by the model's current serialization,
        // then is handed to UpdateSyncedFile and to the data-changed callback.
        if (_syncedData is not null && _syncedData.TryGetParsedData(presentation, out var data))
        {
            data?.UpdateProtoData(presentation.Serialize());
            _syncedData.UpdateSyncedFile(data, presentation);
            _onPresentationDataChanged(data!);
        }
    }

    public void Add(IPresentation model)
    {
        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;
        // The file is registered under model.Name, with load data built from the model's current
        // serialization and the shared metadata cache.
        _syncedData.AddSyncedFile(model.Name, new PresentationLoadData(_metadataCache, model.Serialize()), model);
    }

    public void Remove(IPresentation model)
    {
        model.FileNameModified -= Presentation_FileNameModified;
        model.DataModified -= Presentation_DataModified;
        // Unlike SyncedFileDeleted, removal started from the model side makes no _onRemove
        // callback.
        _syncedData.DeleteSyncedFile(model);
    }

    private void Presentation_FileNameModified(IPresentation presentation, string newName)
    {
        // The synced file is renamed first, then the owner is told the new name.
        _syncedData?.RenameSyncedFile(presentation, newName);
        _onRename(presentation, newName);
    }
    public void UpdateFile(IPresentationLoadData data, IPresentation model)
    {
        // Passes the given data through as is, without re-serializing the model or firing the
        // data-changed callback.
        _syncedData.UpdateSyncedFile(data, model);
    }
    
    public bool TryGetData(IPresentation model, out IPresentationLoadData? data)
        => _syncedData.TryGetParsedData(model, out data);

    public void CommitAllInWriteQueue() => _syncedData.CommitAllInWriteQueue();
}
