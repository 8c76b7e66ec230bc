/*
 * Maps a serialized destination oneof case to a DestinationType; only Rtmp and Resi map to their
 * own values, and any other case, including Hls and None, becomes Disk.
 */
using static Pro.SerializationInterop.RVProtoData.Recording.Types;
using StreamProto = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;

namespace ProPresenter.DO.Capture;

public static class DestinationTypeExtensions
{
	public static DestinationType ToDestinationType(this StreamProto.Types.Destination.DestinationOneofCase protoDestinationType) =>
		protoDestinationType switch
		{
			StreamProto.Types.Destination.DestinationOneofCase.Rtmp => DestinationType.RTMP,
			StreamProto.Types.Destination.DestinationOneofCase.Resi => DestinationType.Resi,
			_ => DestinationType.Disk
		};

}
