/*
 * Models one capture stream: an output-screen source, an encoder, an audio map from buses to
 * output channels, and an ordered list of destinations exposed as an observable collection.
 * Changes from the screen fields, the encoder, the audio map and each attached destination all
 * surface as the stream's DataModified. CreateBinder keeps the stream and its merged entity in
 * step, Serialize and Deserialize convert to the recording proto, and Clone copies through that
 * proto round trip. The constructor and Deserialize both leave at least one destination, falling
 * back to Resi.
 */
using System.Collections.Concurrent;
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.DO.Audio;
using Pro.DO.Utility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Factory;
using System.Reactive.Linq;

using static Pro.Entity.IRecording.Types;
using Pro.Entity.Merged.Entities;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;
using ProPresenterCore.ProCore.Interop;
using Serialization = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;
using IOutputScreen = Pro.Entity.IRecording.Types.IStream.Types.ISource.IOutputScreen;

namespace ProPresenter.DO.Capture;

public class Stream : ImmutableObservableCollection<IDestination>, IStream
{
	/// <summary>
	/// Two output channels give a left/right pair; see StreamAudioChannel.Name.
	/// </summary>
	private const int DefaultOutputChannelCount = 2;

	public Guid ID { get; private set; } = Guid.NewGuid();

	private Guid _screenID = Guid.Empty;
	public Guid ScreenID
	{
		get => _screenID;
		set => SetValue(nameof(ScreenID), ref _screenID, value, OnDataModified);
	}

	private string _screenName = string.Empty;
	public string ScreenName
	{
		get => _screenName;
		set => SetValue(nameof(ScreenName), ref _screenName, value, OnDataModified);
	}

	/// <summary>
	/// Derived from the first destination, or Resi when the list is empty. OnCollectionChanged
	/// re-raises it on every list change.
	/// </summary>
	public DestinationType DestinationType
	{
		get => Collection.Count > 0 ? Collection[0].Type : DestinationType.Resi;
		set
		{
			// Setting the current type does nothing, so existing destinations and encoder settings
			// are kept.
			if (DestinationType == value)
			{
				return;
			}

			// Otherwise the destinations are dropped and replaced by a new one of the requested
			// type. That type's defaults are applied to the encoder before listeners hear
			// DestinationChanged.
			Clear();
			SetDestination(value);
			DestinationChanged?.Invoke(value);
		}
	}

	public StreamEncoder Encoder { get; } = new();

	public ChannelSet<StreamAudioChannel> OutputChannelSet { get; } = new();

	public AudioMap<Bus, StreamAudioChannel> AudioOutputMap { get; }

	private readonly ChannelSet<Bus> _buses;
	private readonly IDestinationFactory _destinationFactory;

	public Stream(ChannelSet<Bus> buses, IDestinationFactory destinationFactory)
	{
		_buses = buses;
		_destinationFactory = destinationFactory;

		SetDestination(DestinationType.Resi);
		Encoder.DataModified += OnDataModified;

		// The channel set is sized before the map is built over it, and the map's invalidation
		// then feeds DataModified.
		OutputChannelSet.Resize(DefaultOutputChannelCount);
		AudioOutputMap = new AudioMap<Bus, StreamAudioChannel>(buses, OutputChannelSet);
		AudioOutputMap.MapInvalidated += OnDataModified;
	}

	/// <summary>
	/// Keeps a stream and its merged entity in step both ways: the ID, the output screen of the
	/// source, the encoder (through its own binder), the device-local audio map and the
	/// destinations, each bound through its own Bind.
	/// </summary>
	public static ObjectBinder<Stream, IMergedCaptureStream> CreateBinder(IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, Stream left, IMergedCaptureStream right)
	{
		// The encoder has its own binder. The hooks at the end initialise it ahead of this binder
		// in both directions and dispose of it along with this binder.
		var encoderBinder = StreamEncoder.CreateBinder(scheduler, left.Encoder, right.Encoder.Value);
		// A destination read from the entity is made for the kind of its case.
		var destinations = KeyedListBinding<IDestination, IMergedCaptureDestination>.ByContainer(
			(destination, entity) => destination.Bind(mergedEntityFactory, entity),
			_ => mergedEntityFactory.Create<IMergedCaptureDestination>(),
			entity => left._destinationFactory.Create(ToDestinationType(entity)),
			(destination, index) =>
			{
				// Destinations created from the entity get the same DataModified hook as
				// AddDestination, but they are inserted without raising DataModified themselves.
				destination.DataModified += left.OnDataModified;
				left.Collection.Insert(index, destination);
			},
			left.Collection.Move,
			left.RemoveDestination);
		return new ObjectBinder<Stream, IMergedCaptureStream>(left, right)
			.Bind(l => l.Collection.WhenCollectionChangeArgs(), r => r.Destinations.WhenCollectionChanges,
				(l, change, r) => destinations.Write(l.Collection, change, r.Destinations),
				(r, l) => destinations.Apply(r.Destinations, l.Collection),
				null, scheduler.Scheduler)
			.RegisterChildDisposable(destinations)
			.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Id.WhenValueChanges,
				(l, r) => r.Id.Set(l.ID),
				(r, l) => l.ID = r.Id.Value,
				uiScheduler: scheduler.Scheduler)
			.Bind(l => l.WhenPropertyChanges(nameof(ScreenID), nameof(ScreenName)),
				r => r.Source.WhenCaseChanges(s => s is IOutputScreen o ? o.Value.ScreenId.WhenValueChanges.ToUnit().Merge(o.Value.ScreenName.WhenValueChanges.ToUnit()) : null),
				(l, r) =>
				{
					// A stream with no source yet gets the output screen case, the only one there is.
					if (r.Source.Value is not IOutputScreen source)
					{
						source = entityFactory.Create<IOutputScreen>();
						r.Source.Set(source);
					}
					source.Value.ScreenId.Set(l.ScreenID);
					source.Value.ScreenName.Set(l.ScreenName);
				},
				(r, l) =>
				{
					// Only the output-screen case is read. Null screen fields fall back to
					// Guid.Empty and an empty name.
					if (r.Source.Value is IOutputScreen source)
					{
						l.ScreenID = source.Value.ScreenId.Value ?? Guid.Empty;
						l.ScreenName = source.Value.ScreenName.Value ?? string.Empty;
					}
				},
				uiScheduler: scheduler.Scheduler)
			// The audio map is stored keyed by output channel, as Serialize writes it.
			.Bind(l => Observable.FromEvent(h => l.AudioOutputMap.MapInvalidated += h, h => l.AudioOutputMap.MapInvalidated -= h),
				r => r.AudioMap.WhenCollectionChanges.ToUnit().Merge(r.IsAudioCustomMapped.WhenValueChanges.ToUnit()),
				(l, r) =>
				{
					// The custom-map flag is written before the map itself.
					r.IsAudioCustomMapped.Set(l.AudioOutputMap.IsCustomMap);
					r.AudioMap.Reset(l.AudioOutputMap.Serialize(false).Select(m =>
					{
						var map = entityFactory.Create<Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap>();
						map.ChannelIndex.Set(m.ChannelIndex);
						map.MappedIndices.Set([.. m.MappedIndices]);
						return map;
					}).ToList());
				},
				(r, l) => l.AudioOutputMap.Deserialize(r.AudioMap.Items.Select(m => new Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Map
				{
					ChannelIndex = m.ChannelIndex.Value,
					MappedIndices = { m.MappedIndices.Value }
				}), r.IsAudioCustomMapped.Value, false),
				uiScheduler: scheduler.Scheduler)
			.DoBeforeInitializeLeftFromRight(encoderBinder.InitializeLeftFromRight)
			.DoBeforeInitializeRightFromLeft(encoderBinder.InitializeRightFromLeft)
			.RegisterChildDisposable(encoderBinder);
	}

	/// <summary>
	/// Maps the entity's case to a kind the factory can build. A missing or unrecognised case
	/// becomes Disk, unlike the Resi fallback of DestinationType.
	/// </summary>
	private static DestinationType ToDestinationType(IMergedCaptureDestination destination)
	{
		if (destination.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IDisk)
		{
			return DestinationType.Disk;
		}
		else if (destination.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IResi)
		{
			return DestinationType.Resi;
		}
		else if (destination.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)
		{
			return DestinationType.RTMP;
		}
		else if (destination.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IHls)
		{
			return DestinationType.HLS;
		}

		return DestinationType.Disk;
	}

	#region ImmutableObservableCollection<IDestination> Overrides

	/// <summary>
	/// Any add, move or remove can change the first item, so DestinationType is reported as changed
	/// each time.
	/// </summary>
	protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		=> OnPropertyChanged(nameof(DestinationType));

	#endregion

	#region INotifyDataModified Implementation

	public event Action? DataModified;

	private void OnDataModified()
		=> DataModified?.Invoke();

	public event Action<DestinationType>? DestinationChanged;

	#endregion

	public void Clear()
		=> Collection.ForEach(RemoveDestination);

	public void AddDestination(IDestination destination)
	{
		// The hook is attached before insertion, so edits to the destination reach the stream as
		// soon as it is in the list.
		destination.DataModified += OnDataModified;

		Collection.Add(destination);
		OnDataModified();
	}

	public void RemoveDestination(IDestination destination)
	{
		// Unhooking first stops a removed destination from still raising the stream's
		// DataModified.
		destination.DataModified -= OnDataModified;

		Collection.Remove(destination);
		OnDataModified();
	}

	private void SetDestination(DestinationType type)
	{
		AddDestination(_destinationFactory.Create(type));
		// Adding a destination of a given type also resets the encoder settings to that type's
		// defaults.
		Encoder.SetDestinationDefaults(type);
	}

	#region Serialization

	public Serialization Serialize()
		=> new()
		{
			Id = ID.ToUUID(),

			OutputScreen = new()
			{
				ScreenId = ScreenID.ToUUID(),
				ScreenName = ScreenName ?? string.Empty
			},

			Encoder = Encoder.Serialize(),

			Destinations = { Collection.Select(c => c.Serialize()) },

			AudioMap =
			{
				AudioOutputMap.Serialize(false)
			},

			IsAudioCustomMapped = AudioOutputMap.IsCustomMap
		};

	public void Deserialize(Serialization? protoStream)
	{
		if (protoStream == null)
		{
			return;
		}

		// A proto without an ID gets a fresh one rather than Guid.Empty.
		ID = protoStream.Id?.ToGuid() ?? Guid.NewGuid();
		ScreenID = protoStream.OutputScreen?.ScreenId?.ToGuid() ?? Guid.Empty;
		ScreenName = protoStream.OutputScreen?.ScreenName ?? string.Empty;

		Encoder.Deserialize(protoStream.Encoder);

		Clear();
		foreach (var protoDestination in protoStream.Destinations)
		{
			// A destination case the factory cannot build is skipped.
			if (_destinationFactory.Create(protoDestination.DestinationCase) is { } destination)
			{
				destination.Deserialize(protoDestination);
				AddDestination(destination);
			}
		}

		// If no destination could be restored, a Resi one is added so the stream is never loaded
		// empty.
		if (Collection.Empty())
		{
			SetDestination(DestinationType.Resi);
		}

		// The map's invalidation hook is detached while the map loads, so restoring the map itself
		// does not raise DataModified.
		AudioOutputMap.MapInvalidated -= OnDataModified;
		AudioOutputMap.Deserialize(protoStream.AudioMap, protoStream.IsAudioCustomMapped, false);
		AudioOutputMap.MapInvalidated += OnDataModified;
	}

	public IStream Clone()
	{
		// The clone shares the buses and destination factory. It gets its own encoder, channels
		// and destinations from the proto round trip.
		var clone = new Stream(_buses, _destinationFactory);

		var protoStream = Serialize();
		clone.Deserialize(protoStream);

		// A new ID keeps the copy distinct from its source, whose ID Deserialize copied.
		clone.ID = Guid.NewGuid();

		return clone;
	}

	#endregion
}

public static class StateExtensions
{
	/// <summary>
	/// Any state besides Inactive, Active and Caution maps to Error.
	/// </summary>
	public static State ToState(this ProScreenCaptureState state)
		=> state switch
		{
			ProScreenCaptureState.Inactive => State.Inactive,
			ProScreenCaptureState.Active => State.Active,
			ProScreenCaptureState.Caution => State.Caution,
			_ => State.Error
		};
}

public class StreamAudioChannel : DeviceChannel
{
	public override string Name
	{
		// Channels alternate by index: 0 is L, 1 is R, and 2 is L again. The name is fixed, so
		// setting it throws.
		get => MathHelper.IsOdd(Index) ? "R" : "L";
		set => throw new NotSupportedException();
	}
}
