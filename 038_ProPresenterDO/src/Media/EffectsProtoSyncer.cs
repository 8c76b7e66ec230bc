/*
 * Keeps effect preset collections and ".effectPreset" files in the effects presets folder in step
 * in both directions. The constructor gets a synced-file object from the factory and hands it five
 * callbacks, which it calls as files are parsed, loaded, deleted, renamed or updated. Loads and
 * deletions are passed on to the onAdd and onRemove actions. Each tracked collection has its
 * DataModified and FilenameModified events wired to this syncer, so edits in memory are written
 * back as serialized presets and renames move the file. Add/Remove and the loaded/deleted
 * callbacks subscribe and unsubscribe as pairs.
 */
using Pro.Common.Extensions;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Effects.Descriptions;
using Pro.Serialization.DataManagement;
using ProPresenter.DO.CommonPathsWrapper;
using System;
using System.Collections.Generic;
using System.IO;
using EffectsPresetProto = Pro.SerializationInterop.RVProtoData.Effect.Types.Preset;

namespace ProPresenter.DO.Media;

/// <summary>
/// Provides functionality to sync EffectsCollection to the file system and back, as EffectsPresetProto.
/// </summary>
[Disposable([nameof(_syncedData)])]
public sealed partial class EffectsProtoSyncer : IDataSyncer<EffectsCollection>
{
    private readonly IProtoSyncedFileData<EffectsPresetProto, EffectsCollection> _syncedData;
    /// <summary>
    /// Passed to every deserialization so a preset can resolve its effects against this list.
    /// </summary>
    private readonly IReadOnlyList<EffectDescription> _availableEffects;
    private readonly Action<EffectsCollection> _onAdd;
    private readonly Action<EffectsCollection> _onRemove;

    /// <summary>Ctor.</summary>
    public EffectsProtoSyncer(ISyncDataFactory syncDataFactory, IReadOnlyList<EffectDescription> availableEffects,
        ICommonPathsWrapper commonPathsWrapper, Action<EffectsCollection> onAdd, Action<EffectsCollection> onRemove)
    {
        _availableEffects = availableEffects;
        _onAdd = onAdd;
        _onRemove = onRemove;
        // The effect list and the actions are assigned before this call, so they are already set
        // when the synced-file object exists and can invoke the callbacks that read them.
        _syncedData = syncDataFactory.GetSyncedFileData<EffectsPresetProto, EffectsCollection>(
            ".effectPreset",
            commonPathsWrapper.EffectsPresets,
            SyncedFileParse,
            SyncedFileLoaded,
            SyncedFileDeleted,
            SyncedFileRenamed,
            SyncedFileUpdated);
    }

    /// <summary>
    /// Adds a new EffectsCollection that we would like to sync.
    /// </summary>
    public void Add(EffectsCollection model)
    {
        // Add does not call onAdd; only presets that arrive through SyncedFileLoaded are
        // announced. The model's Name becomes the file name and its current serialized preset the
        // first content.
        model.DataModified += OnDataModified;
        model.FilenameModified += Preset_FilenameModified;
        _syncedData.AddSyncedFile(model.Name, model.SerializePreset(), model);
    }

    /// <summary>
    /// Removes the given EffectsCollection from the syncer.
    /// </summary>
    public void Remove(EffectsCollection model)
    {
        // Events are detached before deletion, so a later change to the model no longer writes or
        // renames the file.
        model.DataModified -= OnDataModified;
        model.FilenameModified -= Preset_FilenameModified;
        _syncedData.DeleteSyncedFile(model);
    }

    #region Synced File callbacks

    private EffectsCollection SyncedFileParse(ProtoSyncedFileData<EffectsPresetProto, EffectsCollection> sender, string filename, EffectsPresetProto data)
    {
        // The parsed collection is built from the file name as received and is returned to the
        // synced-file object as the model for that file.
        var preset = new EffectsCollection(filename);
        preset.DeserializePreset(filename, data, _availableEffects);
        return preset;
    }

    private void SyncedFileLoaded(ProtoSyncedFileData<EffectsPresetProto, EffectsCollection> sender, EffectsCollection model)
    {
        // A preset loaded from disk gets the same subscriptions as one passed to Add, and is then
        // announced through onAdd.
        model.DataModified += OnDataModified;
        model.FilenameModified += Preset_FilenameModified;
        _onAdd(model);
    }

    private void SyncedFileDeleted(ProtoSyncedFileData<EffectsPresetProto, EffectsCollection> sender, string filename, EffectsCollection model)
    {
        // Mirrors SyncedFileLoaded: detaches the events, then announces the removal through
        // onRemove.
        model.DataModified -= OnDataModified;
        model.FilenameModified -= Preset_FilenameModified;
        _onRemove(model);
    }

    private static void SyncedFileRenamed(ProtoSyncedFileData<EffectsPresetProto, EffectsCollection> sender, string oldFilename, string newFilename, EffectsCollection model)
    {
        // A rename on disk only updates the model's name; the preset content is not reread.
        model.Name = newFilename;
    }

    private void SyncedFileUpdated(ProtoSyncedFileData<EffectsPresetProto, EffectsCollection> sender, string filename, EffectsPresetProto data, EffectsCollection model)
    {
        // Updates the existing model in place, so its event subscriptions stay valid. Only the
        // bare name is passed on, e.g. "C:\Presets\Warm.effectPreset" becomes "Warm".
        model.DeserializePreset(Path.GetFileNameWithoutExtension(filename), data, _availableEffects);
    }

    #endregion

    #region EffectsCollection Callbacks

    private void OnDataModified(EffectsCollection preset)
    {
        // Every data change serializes the whole preset again and hands it to the synced-file
        // object.
        _syncedData.UpdateSyncedFile(preset.SerializePreset(), preset);
    }

    private void Preset_FilenameModified(EffectsCollection preset, string newFilename)
    {
        // Turns a rename made in the app into a rename of the synced file.
        _syncedData?.RenameSyncedFile(preset, newFilename);
    }

    #endregion
}
