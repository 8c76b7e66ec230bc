using static Pro.SerializationInterop.RVProtoData.Recording.Types;

namespace ProPresenter.DO.Capture;

public static class DestinationTypeExtensions
{
	/// <summary>
	/// Disk, None and any unknown case all map to Disk.
	/// </summary>
	public static DestinationType ToDestinationType(this Stream.Types.Destination.DestinationOneofCase protoDestinationType) =>
		protoDestinationType switch
		{
			Stream.Types.Destination.DestinationOneofCase.Rtmp => DestinationType.RTMP,
			Stream.Types.Destination.DestinationOneofCase.Resi => DestinationType.Resi,
			_ => DestinationType.Disk
		};

}
