/*
 * Keeps the ordered playback markers of a media action and the undo records for adding and
 * removing them. The collection also binds markers to their entity records and serializes them.
 * Every marker added is subscribed for data changes, so any change inside a marker or to the list
 * is raised as this collection's DataModified. Subscribed timestamp changes re-sort the list.
 * Adding goes through InsertMarker and removing goes through RemoveItems with AttachMarker and
 * DetachMarker, so event wiring and undo stay paired. Cut and paste reuse these paths, and drag
 * and drop throws.
 */
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using ProPresenter.DO.Settings;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System.Windows.Media;

namespace ProPresenter.DO.Actions;

public class PlaybackMarkerCollection : ImmutableObservableCollection<IPlaybackMarker>, IDragDropCollection<IPlaybackMarker>, ICutPasteCollection<IPlaybackMarker>, IActionRepoContainer
{
   /// <summary>
   /// Markers are matched to entities by ID and Uuid. Binder-driven inserts pass false for
   /// isReversible, so syncing from the entity side adds no undo entries. Disposing the binder also
   /// disposes the keyed binding.
   /// </summary>
   public static ObjectBinder<PlaybackMarkerCollection, IComplexCollection<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory,
      IActionBinderFactory actionBinderFactory, PlaybackMarkerCollection left, IComplexCollection<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker> right)
   {
      var markers = new KeyedListBinding<IPlaybackMarker, Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>(marker => marker.ID,
         entity => entity.Uuid.Value,
         (marker, entity) => marker.Bind(scheduler, actionBinderFactory, entityFactory, entity),
         _ => entityFactory.Create<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>(),
         _ => new PlaybackMarker(null),
         (marker, index) => left.InsertMarker(marker, index, false), left.Collection.Move, left.DetachMarker);

      return new ObjectBinder<PlaybackMarkerCollection, IComplexCollection<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>>(left, right)
         .Bind(l => l.Collection.WhenCollectionChangeArgs(), r => r.WhenCollectionChanges, (l, change, r) => markers.Write(l.Collection, change, r), (r, l) => markers.Apply(r, l.Collection),
            scheduler: scheduler.Scheduler).RegisterChildDisposable(() => markers);
   }

   public UndoStack UndoStack
   {
      get => _undoStack;
      // Setting the stack also hands it to every marker already held, so later edits inside a
      // marker record on the same stack.
      set
      {
         _undoStack = value;
         this.ForEach(a => a.UndoStack = _undoStack);
      }
   }
   private UndoStack _undoStack;
   private readonly IApp _app;

   public PlaybackMarkerCollection(IApp app)
   {
      _app = app;
   }

   public event Action DataModified;
   
   /// <summary>
   /// Any structural change, including the moves made while sorting, is reported through
   /// DataModified.
   /// </summary>
   protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
   {
      OnDataModified();
   }

   private void OnDataModified()
   {
      DataModified?.Invoke();
   }
   
   /// <summary>
   /// Appends first and then re-sorts, so the final position follows Timestamp rather than
   /// insertion order.
   /// </summary>
   public void AddMarker(IPlaybackMarker marker)
   {
      InsertMarker(marker, Collection.Count);
      SortMarkers();
   }
   
   public void AddMarkers(IEnumerable<IPlaybackMarker> markers)
   {
      InsertMarkers(markers, Collection.Count);
      SortMarkers();
   }
   
   /// <summary>
   /// The whole batch forms one undo commit. The index increments per marker to keep their order:
   /// three markers at index 2 go to 2, 3 and 4.
   /// </summary>
   public void InsertMarkers(IEnumerable<IPlaybackMarker> markers, int index)
   {
      if (markers == null) return;
      UndoStack?.BeginCommit(UndoActionTypes.AddPlaybackMarker.ToAction());
      markers.ForEach(m => InsertMarker(m, index++));
      UndoStack?.EndCommit();
   }
   
   public void InsertMarker(IPlaybackMarker marker, int index, bool isReversible = true)
   {
      // A marker with no colour gets the app's next playback-marker colour before it is inserted.
      if (marker.Color == default) marker.Color = _app.GetNextPlaybackMarkerColor();
      
      // Serves as both the first insert and the redo action, so each redo re-subscribes the
      // handlers. ClampIndexExclusive keeps an out-of-range index usable.
      void Insert()
      {
         marker.DataModified += OnDataModified;
         marker.TimestampChanged += SortMarkers;
         marker.UndoStack = UndoStack;
      
         Collection.Insert(Collection.ClampIndexExclusive(index), marker);
      }
      
      void Remove() => RemoveMarker(marker);

      Insert();

      if (isReversible) UndoStack?.Commit(UndoActionTypes.AddPlaybackMarker.ToAction(), Remove, Insert);
   }
   
   public void RemoveMarker(IPlaybackMarker marker) => RemoveMarkers(marker.ToEnumerable());

   /// <summary>
   /// Distinct stops a duplicated marker from being removed twice. RemoveItems receives
   /// AttachMarker and DetachMarker to undo and redo the removal.
   /// </summary>
   public void RemoveMarkers(IEnumerable<IPlaybackMarker> markers)
   {
      using (UndoStack?.Transaction(UndoActionTypes.RemovePlaybackMarker.ToAction()))
         Collection.RemoveItems(markers.Distinct(), UndoStack, AttachMarker, DetachMarker);
   }
   
   /// <summary>
   /// Restores a marker at its former index with both handlers re-subscribed, but without
   /// reassigning UndoStack.
   /// </summary>
   private void AttachMarker(int index, IPlaybackMarker marker)
   {
      marker.DataModified += OnDataModified;
      marker.TimestampChanged += SortMarkers;
      Collection.Insert(index, marker);
   }

   private void DetachMarker(IPlaybackMarker marker)
   {
      marker.DataModified -= OnDataModified;
      marker.TimestampChanged -= SortMarkers;
      Collection.Remove(marker);
   }
   
   /// <summary>
   /// Orders markers by Timestamp using Move, so each reorder is a move change rather than a remove
   /// and insert.
   /// </summary>
   private void SortMarkers() => Collection.SelectionSort((lhs, rhs) => lhs.Timestamp > rhs.Timestamp, Collection.Move);

   /// <summary>
   /// Appends to Markers without clearing it first.
   /// </summary>
   public void Serialize(RVProtoData.Action.Types.MediaType mediaAction) => mediaAction.Markers.AddRange(Collection.Select(m => m.Serialize()));
   
   /// <summary>
   /// Matches markers by ID against Uuid. New markers go through AddMarker and stale ones through
   /// RemoveMarker. During an update, DataModified is unsubscribed so the marker's own
   /// deserialization raises nothing here.
   /// </summary>
   public void Deserialize(RVProtoData.Action.Types.MediaType mediaAction, ApplicationData applicationData) => Collection.DeserializeCollection(mediaAction.Markers,
      (m, p) => m.ID == p.Uuid.ToGuid(), _ => new PlaybackMarker(null) { UndoStack = UndoStack }, AddMarker, RemoveMarker, (m, p) =>
      {
         m.DataModified -= OnDataModified;
         m.Deserialize(p, applicationData);
         m.DataModified += OnDataModified;
      });

   /// <summary>
   /// Drag and drop is unsupported for markers.
   /// </summary>
   public void DraggedFrom(IEnumerable<IPlaybackMarker> items)
   {
      throw new NotSupportedException();
   }

   public void DroppedInto(IEnumerable<IPlaybackMarker> items, int index, bool isCopy)
   {
      throw new NotSupportedException();
   }

   public void MoveTo(IEnumerable<IPlaybackMarker> items, int index)
   {
      throw new NotSupportedException();
   }

   /// <summary>
   /// ToArray snapshots the items before the list they may come from is changed.
   /// </summary>
   public void CutFrom(IEnumerable<IPlaybackMarker> items) => RemoveMarkers(items.ToArray());
   
   public void PasteInto(IEnumerable<IPlaybackMarker> items, int index) => InsertMarkers(items.ToArray(), index);

   public void Insert(IEnumerable<IActionRepository>? newRepos, IActionRepository repo, bool insertBefore)
   {
      if (newRepos == null) return;
      
      // The new markers go after repo, or before it when insertBefore is set. A repo at 3 with
      // insertBefore false gives 4. A repo that is not a marker sends them to the end.
      var index = repo is PlaybackMarker marker ? IndexOf(marker) + (insertBefore ? 0 : 1) : Count;

      // Only PlaybackMarker items are inserted, and the sort that follows can move them from that
      // index.
      InsertMarkers(newRepos.OfType<PlaybackMarker>(), index);
      SortMarkers();
   }
}
