/*
 * Keeps favorite transition presets in step with protobuf preset files in one folder, through a
 * synced file data object built with five callbacks. Files that load become presets reported
 * through onAdd, and deleted files are reported through onRemove. Renamed or changed files update
 * their preset. In the other direction, property changes on each tracked preset are written back
 * to its file.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Transitions.Descriptions;
using Pro.Serialization.DataManagement;
using Preset = Pro.SerializationInterop.RVProtoData.Transition.Types.Preset;
using System.ComponentModel;

namespace Pro.DO.Transitions.Favorite;

[Disposable(nameof(_syncedData))]
public sealed partial class ProtoDataSyncer : IDataSyncer<FavoriteTransition>
{
    private readonly IProtoSyncedFileData<Preset, TransitionPreset> _syncedData;
    private readonly ITransitionDescriptionCollection _descriptions;
    private readonly Action<TransitionPreset> _onAdd;
    private readonly Action<TransitionPreset> _onRemove;

    public ProtoDataSyncer(ISyncDataFactory syncDataFactory, string containingFolder, ITransitionDescriptionCollection transitionDescriptions, Action<TransitionPreset> onAdd, Action<TransitionPreset> onRemove)
    {
        _onAdd = onAdd;
        _onRemove = onRemove;
        _descriptions = transitionDescriptions;
        _syncedData = syncDataFactory.GetSyncedFileData<Preset, TransitionPreset>(
            ".transitionPreset",
            containingFolder,
            SyncedFileParse,
            SyncedFileLoaded,
            SyncedFileDeleted,
            SyncedFileRenamed,
            SyncedFileUpdated);
    }

    public void Add(FavoriteTransition model)
    {
        model.Preset.PropertyChanged += OnPresetChanged;
        // The handler is attached before the file is added, so changes made from then on are
        // written back.
        _syncedData.AddSyncedFile(model.Preset.Name, model.Preset.Serialize(), model.Preset);
    }

    public void Remove(FavoriteTransition model)
    {
        model.Preset.PropertyChanged -= OnPresetChanged;
        _syncedData.DeleteSyncedFile(model.Preset);
    }

    private TransitionPreset SyncedFileParse(ProtoSyncedFileData<Preset, TransitionPreset> sender, string filename, Preset data)
    {
        return new TransitionPreset(_descriptions, data, true);
    }

    private void SyncedFileLoaded(ProtoSyncedFileData<Preset, TransitionPreset> sender, TransitionPreset model)
    {
        model.PropertyChanged += OnPresetChanged;
        _onAdd(model);
    }

    private void SyncedFileDeleted(ProtoSyncedFileData<Preset, TransitionPreset> sender, string filename, TransitionPreset model)
    {
        model.PropertyChanged -= OnPresetChanged;
        _onRemove(model);
    }

    private static void SyncedFileRenamed(ProtoSyncedFileData<Preset, TransitionPreset> sender, string oldFilename, string newFilename, TransitionPreset model)
    {
        // Only the name follows the file; parameter changes arrive through SyncedFileUpdated.
        model.Name = newFilename;
    }

    private void SyncedFileUpdated(ProtoSyncedFileData<Preset, TransitionPreset> sender, string filename, Preset data, TransitionPreset model)
    {
        // Only the transition parameters are refreshed from the new file contents; the name and ID
        // stay as they are.
        model.UpdateParameters(new TransitionParameters(_descriptions, data.Transition));
    }

    private void OnPresetChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is TransitionPreset preset)
        {
            // A name change renames the file before the whole preset is rewritten, so the update
            // goes to the new name; any other property change only rewrites the contents.
            if (e.PropertyName == nameof(preset.Name))
            {
                _syncedData?.RenameSyncedFile(preset, preset.Name);
            }
            _syncedData?.UpdateSyncedFile(preset.Serialize(), preset);
        }
    }

}
