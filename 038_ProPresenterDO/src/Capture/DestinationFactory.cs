using System;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;

namespace ProPresenter.DO.Capture;

public class DestinationFactory : IDestinationFactory
{
	public IDestination Create(DestinationType destinationType) =>
		destinationType switch
		{
			DestinationType.Disk => new DiskDestination(),
			DestinationType.RTMP => new RtmpDestination(),
			DestinationType.Resi => new ResiDestination(),
			_ => throw new NotSupportedException(),
		};

	/// <summary>
	/// None gives null, not a destination. A null argument matches no case and throws
	/// NotSupportedException.
	/// </summary>
	public IDestination Create(Stream.Types.Destination.DestinationOneofCase? protoDestination)
	{
		return protoDestination switch
		{
			Stream.Types.Destination.DestinationOneofCase.None => null,
			Stream.Types.Destination.DestinationOneofCase.Disk => new DiskDestination(),
			Stream.Types.Destination.DestinationOneofCase.Rtmp => new RtmpDestination(),
			Stream.Types.Destination.DestinationOneofCase.Resi => new ResiDestination(),
			_ => throw new NotSupportedException(),
		};
	}
}
