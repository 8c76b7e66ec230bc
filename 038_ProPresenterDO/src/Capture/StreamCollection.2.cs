/*
 * Holds the ordered list of capture streams and keeps it in step with a merged entity collection.
 * Each add, insert, remove or move raises DataModified, and each stream's own DataModified is
 * forwarded while the stream is in the list. CreateBinder links both sides. Local changes are
 * pushed to the merged collection, and merged changes create, move or remove local streams. Each
 * stream and entity pair is matched by ID and tied together by its own binder. Construction calls
 * Reset, which clears the list and adds one factory-made stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Extensions;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IRecording;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Extensions;
using Pro.Entity.Merged.Factory;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;

namespace ProPresenter.DO.Capture
{
    public class StreamCollection : ImmutableObservableCollection<IStream>, IStreamCollection
    {
        private readonly IStreamFactory _streamFactory;
        
        public IReadOnlyObjectBinder<IStreamCollection, IMergedCollection<IMergedCaptureStream>> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory,
            IMergedCollection<IMergedCaptureStream> right)
        {
            var binder = new ObjectBinder<StreamCollection, IMergedCollection<IMergedCaptureStream>>(this, right);
            binder.Bind(
                l => l.WhenCollectionChanges(),
                r => r.WhenCollectionChanges,
                (l, r) => r.SynchronizeFrom(l.OfType<Stream>().ToList(), 
                    (m, e) => m.ID == e.Id.Value, 
                    m =>
                    {
                        // The new entity reuses the stream's ID so that later syncs match them.
                        // Its stream binder copies data from the stream and is disposed together
                        // with the entity.
                        var rEntity = mergedEntityFactory.Create<IMergedCaptureStream>(m.ID);

                        var binder = Stream.CreateBinder(scheduler, entityFactory, mergedEntityFactory, m, rEntity);
                        binder.InitializeRightFromLeft();
                        rEntity.RegisterLinkedDisposable(binder);
                        return rEntity;
                    }),
                (r, l) => CollectionHelper.SynchronizeTo(r.Items, l, (e, m) => m.ID == e.Id.Value,
                    (e, i) =>
                    {
                        var m = l.Factory.CreateStream();
                        
                        // The cast requires the factory's stream to be a Stream. The binder copies
                        // data from the entity, so the stream holds the entity's data before it is
                        // inserted.
                        var binder = Stream.CreateBinder(scheduler, entityFactory, mergedEntityFactory, (Stream) m, e);
                        binder.InitializeLeftFromRight();
                        e.RegisterLinkedDisposable(binder);

                        l.InsertStream(m, i);
                    },
                    l.MoveStream, i =>
                    {
                        // Removal is by index, and an index with no element yields null, so
                        // nothing is removed.
                        var m = l.ElementAtOrDefault(i);
                        if (m is not null)
                        {
                            l.RemoveStream(m);
                        }
                    }),
                null, scheduler.Scheduler);
            return binder;
        }

        public IStreamFactory Factory => _streamFactory;

        public event Action DataModified;

        public StreamCollection(IStreamFactory streamFactory) : this(streamFactory, [])
        {
        }

        public StreamCollection(IStreamFactory streamFactory, IEnumerable<IStream> items) : base(items)
        {
            _streamFactory = streamFactory;
            // Reset runs after the base constructor has taken the items, so the supplied items are
            // cleared in favour of one new stream.
            Reset();
        }

        private void OnDataModified() => DataModified?.Invoke();

        public void Clear()
        {
            Collection.ForEach(RemoveStream);
        }

        public void AddStream(IStream stream)
        {
            // Appending is done as an insert at Count, so both paths share the null check and the
            // event wiring.
            InsertStream(stream, Count);
        }
        
        public void InsertStream(IStream stream, Int32 index)
        {
            // A null stream is ignored rather than inserted, and no event is raised.
            if (stream is null) return;

            stream.DataModified += OnDataModified;
            Collection.Insert(index, stream);
            OnDataModified();
        }

        public void RemoveStream(IStream stream)
        {
            if (stream is null) return;

            stream.DataModified -= OnDataModified;
            Collection.Remove(stream);
            OnDataModified();
        }

        public void MoveStream(Int32 fromIndex, Int32 toIndex)
        {
            // DataModified is raised even when both indexes are equal.
            Collection.Move(fromIndex, toIndex);
            OnDataModified();
        }

        public void Reset()
        {
            Clear();
            // After Reset the list holds exactly one newly created stream.
            AddStream(_streamFactory.CreateStream());
        }

        public IEnumerable<Pro.SerializationInterop.RVProtoData.Recording.Types.Stream> Serialize()
        {
            // ToArray takes a snapshot, so later changes to the list do not change the returned
            // sequence.
            return Collection.Select(s => s.Serialize()).ToArray();
        }
    }
}
