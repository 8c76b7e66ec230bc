/*
 * Holds the capture presets and keeps them in step with a merged remote collection. Inserts and
 * removals go through InsertPreset and RemovePreset, which hand AttachPreset and DetachPreset to
 * the collection helpers. These wire or unwire each preset's handlers, pass down the shared
 * UndoStack and raise DataModified. Changes applied from the remote pass false, so they are not
 * recorded for undo. A Name change on an attached preset is re-raised as PresetRenamed.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using static Pro.Common.Utility.ObservableHelpers;

namespace ProPresenter.DO.Capture;

public class CapturePresetCollection(ICapturePresetFactory presetFactory)
    : ImmutableObservableCollection<ICapturePreset>(new ConcurrentObservableCollection<ICapturePreset>()), ICapturePresetCollection
{
    public event Action? DataModified;
    public event Action<ICapturePreset>? PresetRenamed;

    public IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IMergedCollection<IMergedCapturePreset> right)
    {
        var binder = new ObjectBinder<CapturePresetCollection, IMergedCollection<IMergedCapturePreset>>(this, right);

        // Presets and remote entities are keyed by preset ID and entity Id value. The remaining
        // lambdas bind a matched pair, create a merged entity or a local preset, and insert, move
        // or remove; insert and remove pass false to stay off the undo stack.
        var presets = new KeyedListBinding<ICapturePreset, IMergedCapturePreset>(
            preset => preset.ID,
            entity => entity.Id.Value,
            (preset, entity) => preset.Bind(scheduler, entityFactory, mergedEntityFactory, entity),
            preset => mergedEntityFactory.Create<IMergedCapturePreset>(preset.ID),
            _ => Factory.Create(),
            (preset, index) => InsertPreset(preset, index, false),
            Collection.Move,
            preset => RemovePreset(preset, false)
        );

        // Local change args are written out through presets.Write, remote changes are applied
        // locally through presets.Apply on the UI scheduler, and presets is registered as a child
        // disposable of the binding.
        binder.Bind(
            local  => local.Collection!.WhenCollectionChangeArgs(),
            remote => remote.WhenCollectionChanges,
            (local, change, remote) => presets.Write(local.Collection, change, remote),
            (remote, local) => presets.Apply(remote, local.Collection),
            null,
            scheduler.Scheduler,
            "",
            true
        ).RegisterChildDisposable(() => presets);

        return binder;
    }

    private readonly ICapturePresetFactory _presetFactory = presetFactory;

    private UndoStack? _undoStack;
    public UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            // Every preset currently held gets the new stack; presets attached later receive it in
            // AttachPreset.
            _undoStack = value;
            foreach (var p in Collection)
                p.UndoStack = value;
        }
    }

    public ICapturePresetFactory Factory => _presetFactory;
    private void OnDataModified() => DataModified?.Invoke();

    public void Clear()
    {
        Collection.ForEach(p => p.DataModified -= OnDataModified);
        // Handlers are removed before the list is emptied; this is not undoable, and DataModified
        // fires even if the list was already empty.
        Collection.Clear();
        OnDataModified();
    }

    public void AddPreset(ICapturePreset preset) => InsertPreset(preset, Collection.Count, isReversible: true);

    public void InsertPreset(ICapturePreset preset, int index, bool isReversible = true)
    {
        // The same instance inserted twice is ignored.
        if (Collection.Contains(preset)) return;

        // When isReversible is false or no UndoStack is set, undo is null; the using statement
        // then disposes nothing, and nothing is recorded.
        var undo = isReversible ? UndoStack : null;
        using (undo?.Transaction(UndoActionTypes.CreatePreset.ToAction()))
            Collection.InsertTo([ preset ], index, undo, AttachPreset, DetachPreset);
    }

    private void Preset_PropertyChanged(object? sender, PropertyChangedEventArgs? e)
    {
        if (sender is ICapturePreset p && e?.PropertyName == nameof(ICapturePreset.Name))
            PresetRenamed?.Invoke(p);
    }

    public void RemovePreset(ICapturePreset preset, bool isReversible = true)
    {
        var undo = isReversible ? UndoStack : null;
        using (undo?.Transaction(UndoActionTypes.DeletePreset.ToAction()))
            Collection.RemoveItems([ preset ], undo, AttachPreset, DetachPreset);
    }

    private void AttachPreset(int index, ICapturePreset preset)
    {
        preset.DataModified += OnDataModified;
        preset.UndoStack    = UndoStack;
        preset.PropertyChanged += Preset_PropertyChanged;
        // Handlers and UndoStack are set before the insert, so observers of the collection change
        // see a fully wired preset.
        Collection.Insert(index, preset);
        OnDataModified();
    }

    private void DetachPreset(ICapturePreset preset)
    {
        preset.DataModified -= OnDataModified;
        preset.PropertyChanged -= Preset_PropertyChanged;
        Collection.Remove(preset);
        OnDataModified();
    }

    /// <summary>
    /// The presets are serialized into a collection at call time, so later changes to this
    /// collection do not alter the result.
    /// </summary>
    public IEnumerable<Preset> Serialize() => [.. this.Select(p => p.Serialize())];

    /// <summary>
    /// The new preset is not added; AddPreset or InsertPreset must attach it.
    /// </summary>
    public ICapturePreset Create() => _presetFactory.Create();
}
