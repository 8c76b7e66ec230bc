/*
 * Models a capture preset: a named set of streams with an ID, whose first stream supplies the
 * disk, RTMP, HLS and Resi destination shortcuts. Handlers are chained down the tree. Each stream
 * added to Streams is hooked, and each destination added to a stream is hooked. Any structural
 * change, or a Location, Address or Profile edit, then re-raises change notifications for the five
 * derived properties. Renames and stream data changes both surface through DataModified.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.IRecording.Types;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using static Pro.DO.Utility.ProtoExtensions;
using Preset = Pro.SerializationInterop.RVProtoData.Recording.Types.Preset;

namespace ProPresenter.DO.Capture;

public partial class CapturePreset : NotifyPropertyChangedBase, ICapturePreset
{
    public Guid ID { get; set; } = Guid.NewGuid();

    private string _name = string.Empty;
    public string Name
    {
        get => _name;
        // The callback gets the old and new name; passing true records the rename on the undo
        // stack, while internal callers of OnNameChanged may pass false.
        set => SetValue(nameof(Name), ref _name, value, (o, n) => OnNameChanged(o, n, true));
    }

    public IStream? DefaultStream => Streams.FirstOrDefault();
    public IStreamCollection Streams { get; }

    /// <summary>
    /// Each shortcut looks only at the first stream and returns its first destination of that type;
    /// it returns null when there are no streams.
    /// </summary>
    public IDiskDestination? DiskDestination => DefaultStream?.OfType<IDiskDestination>().FirstOrDefault();
    public IRtmpDestination? RTMPDestination => DefaultStream?.OfType<IRtmpDestination>().FirstOrDefault();
    public IHlsDestination? HlsDestination => DefaultStream?.OfType<IHlsDestination>().FirstOrDefault();
    public IResiDestination? ResiDestination => DefaultStream?.OfType<IResiDestination>().FirstOrDefault();

    public UndoStack? UndoStack { get; set; }
    public event Action? DataModified;
    private readonly IStreamFactory _streamFactory;

    public CapturePreset(IStreamFactory streamFactory) 
    {
        // The stream collection is built before the handlers below are attached, so streams it
        // holds at creation are not hooked by Streams_CollectionChanged.
        Streams = new StreamCollection(streamFactory);
        this._streamFactory = streamFactory;

        Streams.CollectionChanged += Streams_CollectionChanged;
        Streams.DataModified      += OnDataModified;
    }

    internal void OnNameChanged(string? oldValue, string? newValue, bool isReversible)
    {
        OnDataModified();
        // With no UndoStack set, nothing is recorded, but DataModified has already fired.
        if (isReversible) UndoStack?.Commit(UndoActionTypes.RenamePreset.ToAction(), this, nameof(Name), oldValue, newValue);
    }

    private void Streams_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Removed streams are unhooked so that a stream that has left the collection no longer
        // triggers notifications here.
        e.OldItems?.OfType<IStream>().ForEach(s => s.CollectionChanged -= Stream_CollectionChanged);
        e.NewItems?.OfType<IStream>().ForEach(s => s.CollectionChanged += Stream_CollectionChanged);
        NotifyPropertyChanged();
    }

    private void Stream_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<IDestination>().ForEach(d => d.PropertyChanged -= Destination_PropertyChanged);
        e.NewItems?.OfType<IDestination>().ForEach(d => d.PropertyChanged += Destination_PropertyChanged);
        NotifyPropertyChanged();
    }

    private void Destination_PropertyChanged(object? sender, PropertyChangedEventArgs? e)
    {
        // Changes to other destination properties are ignored.
        if (e?.PropertyName is "Location" or "Address" or "Profile")
            NotifyPropertyChanged();    
    }

    private void NotifyPropertyChanged()
    {
        OnPropertyChanged(nameof(DefaultStream));
        OnPropertyChanged(nameof(DiskDestination));
        OnPropertyChanged(nameof(RTMPDestination));
        OnPropertyChanged(nameof(HlsDestination));
        OnPropertyChanged(nameof(ResiDestination));
    }

    private void OnDataModified() => DataModified?.Invoke();

    public Preset Serialize() =>
        new()
        {
            Id = ID.ToUUID(),
            Name = Name ?? string.Empty,
            Streams = { Streams.Select(s => s.Serialize()) },
        };

    public ICapturePreset Clone()
    {
        // The name is assigned to the field directly, so the copy raises no rename notification or
        // undo entry. The clone keeps the new ID from its initializer, and its streams are cleared
        // before deep clones of each source stream are added in order.
        var clone = new CapturePreset(_streamFactory) { _name = Name! };
        clone.Streams.Clear();
        Streams.Select(s => s.Clone()).ForEach(clone.Streams.AddStream);
        return clone;
    }
}
