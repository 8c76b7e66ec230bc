/*
 * Creates destination objects either from a DestinationType value or from the oneof case of a
 * serialized stream destination.
 */
using System;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;
using StreamProto = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;

namespace ProPresenter.DO.Capture;

public class DestinationFactory : IDestinationFactory
{
	/// <summary>
	/// HLS is accepted here, but AvailableFor throws for it.
	/// </summary>
	public IDestination Create(DestinationType destinationType) =>
		destinationType switch
		{
			DestinationType.Disk => new DiskDestination(),
			DestinationType.RTMP => new RtmpDestination(),
			DestinationType.Resi => new ResiDestination(),
			DestinationType.HLS => new HlsDestination(),
			_ => throw new NotSupportedException(),
		};

	/// <summary>
	/// None returns null, meaning no destination is set. A null argument matches no named case and
	/// reaches the discard, so it throws NotSupportedException.
	/// </summary>
	public IDestination Create(StreamProto.Types.Destination.DestinationOneofCase? protoDestination)
	{
		return protoDestination switch
		{
			StreamProto.Types.Destination.DestinationOneofCase.None => null,
			StreamProto.Types.Destination.DestinationOneofCase.Disk => new DiskDestination(),
			StreamProto.Types.Destination.DestinationOneofCase.Rtmp => new RtmpDestination(),
			StreamProto.Types.Destination.DestinationOneofCase.Resi => new ResiDestination(),
			StreamProto.Types.Destination.DestinationOneofCase.Hls => new HlsDestination(),
			_ => throw new NotSupportedException(),
		};
	}
}
