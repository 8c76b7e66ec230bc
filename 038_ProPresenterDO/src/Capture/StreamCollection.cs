/*
 * Holds an ordered list of capture streams, re-raises each contained stream's DataModified as its
 * own, and serializes the list to protobuf. Streams enter through InsertStream, which subscribes
 * to their event, and leave through RemoveStream, which unsubscribes. Both constructors end in
 * Reset. CreateBinder links the list two ways with a merged entity collection and routes changes
 * through the same insert, move and remove methods.
 */
namespace ProPresenter.DO.Capture;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Entities;

using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Factory;

using StreamProto = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;

public class StreamCollection : ImmutableObservableCollection<IStream>, IStreamCollection {

	public IReadOnlyObjectBinder<IStreamCollection, IMergedCollection<IMergedCaptureStream>> CreateBinder(
		IUiScheduler scheduler,
		IEntityFactory entityFactory,
		IMergedEntityFactory mergedEntityFactory,
		IMergedCollection<IMergedCaptureStream> right
	) {
		var binder = new ObjectBinder<StreamCollection, IMergedCollection<IMergedCaptureStream>>(
			left: this,
			right: right
		);
		// Streams and entities are paired by stream ID. A missing entity is created for a new
		// stream, and a new stream for an unmatched entity comes from the factory.
		var streams = new KeyedListBinding<IStream, IMergedCaptureStream>(
			stream => stream.ID,
			entity => entity.Id.Value,
			(stream, entity) => Stream.CreateBinder(scheduler, entityFactory, mergedEntityFactory, (Stream)stream, entity),
			stream => mergedEntityFactory.Create<IMergedCaptureStream>(stream.ID),
			_ => Factory.CreateStream(),
			InsertStream,
			MoveStream,
			RemoveStream
		);
		// Local collection changes are written to the merged collection, and merged changes are
		// applied back. Both run on the UI scheduler, and the key binding is disposed along with
		// the binder.
		binder
			.Bind(left => left.Collection.WhenCollectionChangeArgs(),
				right => right.WhenCollectionChanges,
				(left, change, right) => streams.Write(left.Collection, change, right),
				(right, left) => streams.Apply(right, left.Collection),
				null,
				scheduler.Scheduler,
				"",
				true
			)
			.RegisterChildDisposable(() => streams);
		return binder;
	}
	readonly IStreamFactory _streamFactory;
	public IStreamFactory Factory => _streamFactory;

	public event Action? DataModified;
	public StreamCollection(
		IStreamFactory streamFactory
	) : this(
		streamFactory,
		Array.Empty<IStream>()
	) { }
	public StreamCollection(
		IStreamFactory streamFactory,
		IEnumerable<IStream> items
	) : base(items) {

		_streamFactory = streamFactory;
		// Reset clears whatever the base constructor received and leaves a single factory-made
		// stream.
		Reset();
	}

	void OnDataModified() => DataModified?.Invoke();

	public void Clear() =>
		Collection.ForEach(RemoveStream);
	public void AddStream(
		IStream stream
	) => InsertStream(stream, Count);

	public void InsertStream(IStream stream, int index) {

		// A null stream is ignored instead of being inserted.
		if (stream == null) {
			return;
		}
		// Subscribing before the insert means edits inside the stream raise this collection's
		// DataModified. RemoveStream undoes the subscription so that removed streams stop
		// reporting.
		stream.DataModified += OnDataModified;
		Collection.Insert(index, stream);
		OnDataModified();
	}

	public void RemoveStream(
		IStream stream
	) {
		if (stream == null) {
			return;
		}
		stream.DataModified -= OnDataModified;
		Collection.Remove(stream);
		OnDataModified();
	}

	public void MoveStream(int fromIndex, int toIndex) {

		Collection.Move(fromIndex, toIndex);
		OnDataModified();
	}

	public void Reset() {

		Clear();
		AddStream(_streamFactory.CreateStream());
	}

	/// <summary>
	/// ToArray takes a snapshot, so later list changes do not alter the returned sequence.
	/// </summary>
	public IEnumerable<StreamProto> Serialize() =>
		Collection.Select(s =>
			s.Serialize()
		).ToArray();
}
