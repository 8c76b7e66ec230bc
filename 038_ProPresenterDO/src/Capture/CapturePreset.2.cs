/*
 * Holds one capture preset: a name, an ID and a collection of streams made by the injected stream
 * factory. The first stream is the default, and each destination property picks the first
 * destination of its type from that stream. Change handlers are chained from the stream collection
 * to each stream's destinations, and any relevant change re-raises notifications for all the
 * derived properties. Local name edits raise DataModified and commit a rename to the undo stack.
 * Bind keeps the preset in step with a merged entity, Serialize builds the protobuf preset, and
 * Clone copies the preset with cloned streams.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Capture
{
  public class CapturePreset : NotifyPropertyChangedBase, ICapturePreset
  {
    #region Members

    private readonly IStreamFactory _streamFactory;

    private string _name = string.Empty;

    #endregion

    #region Properties

    public Guid ID { get; set; } = Guid.NewGuid();

    public string Name
    {
      get { return _name; }
      set
      {
        // The callback passes true for isReversible, so a rename made through this setter goes to
        // the undo stack when one is set.
        SetValue(nameof(Name), ref _name, value, (o, n) => OnNameChanged(o, n, true));
      }
    }

    /// <summary>
    /// Null when Streams is empty, which also makes every destination property below null.
    /// </summary>
    public IStream? DefaultStream => Streams.FirstOrDefault();

    public IStreamCollection Streams { get; }

    public IDiskDestination? DiskDestination => DefaultStream?.OfType<IDiskDestination>().FirstOrDefault();

    public IRtmpDestination? RTMPDestination => DefaultStream?.OfType<IRtmpDestination>().FirstOrDefault();

    public IResiDestination? ResiDestination => DefaultStream?.OfType<IResiDestination>().FirstOrDefault();

    public IHlsDestination? HlsDestination => DefaultStream?.OfType<IHlsDestination>().FirstOrDefault();

    /// <summary>
    /// CapturePresetCollection assigns this when the preset is attached; while it is null, renames
    /// still raise DataModified but nothing is committed.
    /// </summary>
    public UndoStack? UndoStack { get; set; }

    #endregion

    #region Events

    public event Action? DataModified;

    #endregion

    /// <summary>
    /// Keeps ID, Name and the streams in step with the merged preset; a name that arrives from the
    /// entity is not recorded for undo.
    /// </summary>
    public ObjectBinder<CapturePreset, IMergedCapturePreset> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory,
        Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, IMergedCapturePreset right)
    {
        // The streams binder is built first so its initialize steps can run before the preset's
        // own bindings initialize, and its lifetime is tied to the returned binder.
        var streamsBinder = Streams.CreateBinder(scheduler, entityFactory, mergedEntityFactory, right.Streams);

        // A null name from the entity is stored as an empty string.
        return new ObjectBinder<CapturePreset, IMergedCapturePreset>(this, right)
            .Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Id.WhenValueChanges,
                (l, r) => r.Id.Set(l.ID),
                (r, l) => l.ID = r.Id.Value,
                uiScheduler: scheduler.Scheduler)
            .Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Name),
                (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value ?? string.Empty, (o, n) => l.OnNameChanged(o, n, false)),
                uiScheduler: scheduler.Scheduler)
            .DoBeforeInitializeLeftFromRight(streamsBinder.InitializeLeftFromRight)
            .DoBeforeInitializeRightFromLeft(streamsBinder.InitializeRightFromLeft)
            .RegisterChildDisposable(streamsBinder);
    }

    /// <summary>
    /// DataModified fires for every name change, whatever its source. The undo commit carries the
    /// old and new values so the rename can be reverted.
    /// </summary>
    internal void OnNameChanged(string oldValue, string newValue, bool isReversible)
    {
      OnDataModified();

      if (isReversible)
      {
        UndoStack?.Commit(UndoActionTypes.RenamePreset.ToAction(), this, nameof(Name), oldValue, newValue);
      }
    }

    public CapturePreset(IStreamFactory streamFactory)
    {
      // Streams must exist before the handlers are attached; the factory is kept so Clone can
      // build a preset of the same kind.
      Streams = new StreamCollection(streamFactory);
      _streamFactory = streamFactory;

      Streams.CollectionChanged += Streams_CollectionChanged;
      Streams.DataModified += OnDataModified;
    }

    private void Streams_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
      // Removed streams are unsubscribed so their destination changes stop reaching this preset;
      // added streams are subscribed so their destinations get wired as they arrive.
      e.OldItems?.OfType<IStream>().ForEach(s => s.CollectionChanged -= Stream_CollectionChanged);
      e.NewItems?.OfType<IStream>().ForEach(s => s.CollectionChanged += Stream_CollectionChanged);

      // Adding, removing or moving a stream can change which stream comes first, so all derived
      // properties are re-notified.
      NotifyPropertyChanged();
    }

    private void Stream_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
      // The same handler chain, one level deeper: the destinations of each stream are watched for
      // property changes.
      e.OldItems?.OfType<IDestination>().ForEach(d => d.PropertyChanged -= Destination_PropertyChanged);
      e.NewItems?.OfType<IDestination>().ForEach(d => d.PropertyChanged += Destination_PropertyChanged);

      NotifyPropertyChanged();
    }

    private void Destination_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
      // Only these three property names trigger a refresh; any other change on a destination is
      // ignored here.
      if (e.PropertyName == "Location" || e.PropertyName == "Address" || e.PropertyName == "Profile")
      {
        NotifyPropertyChanged();
      }
    }

    /// <summary>
    /// The handlers cannot tell which derived property changed, so all five are raised together.
    /// </summary>
    private void NotifyPropertyChanged()
    {
      OnPropertyChanged(nameof(DefaultStream));
      OnPropertyChanged(nameof(DiskDestination));
      OnPropertyChanged(nameof(RTMPDestination));
      OnPropertyChanged(nameof(ResiDestination));
      OnPropertyChanged(nameof(HlsDestination));
    }

    private void OnDataModified()
    {
      DataModified?.Invoke();
    }

    public Recording.Types.Preset Serialize()
    {
      // Streams are written in collection order, and a null name is written as an empty string.
      return new Recording.Types.Preset
      {
        Id = ID.ToUUID(),
        Name = Name ?? String.Empty,
        Streams = { Streams.Select(s => s.Serialize()) }
      };
    }

    public ICapturePreset Clone()
    {
      // Setting _name directly skips SetValue, so no DataModified or undo commit happens. ID and
      // UndoStack are not copied, so the clone has a fresh Guid and no undo stack. Clear drops any
      // streams the new collection starts with before the cloned streams are added.
      var clone = new CapturePreset(_streamFactory) { _name = Name };
      clone.Streams.Clear();
      Streams.Select(s => s.Clone()).ForEach(clone.Streams.AddStream);

      return clone;
    }
  }
}
