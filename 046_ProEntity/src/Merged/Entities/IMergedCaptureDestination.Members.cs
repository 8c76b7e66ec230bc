using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A capture stream's destination merged from the shared destination and its device-local half,
/// with the current destination case, and the case kinds its readers test for: a disk (with a
/// device-local half) or one of the stream-only RTMP, HLS and Resi destinations.
/// </summary>
public partial interface IMergedCaptureDestination : IRecording.Types.IStream.Types.IDestination, IRecording.Types.ILocalStream.Types.ILocalDestination,
	IMergedEntity<IRecording.Types.ILocalStream.Types.ILocalDestination, IRecording.Types.IStream.Types.IDestination>,
	IRebindableMergedEntity<IRecording.Types.IStream.Types.IDestination, IRecording.Types.ILocalStream.Types.ILocalDestination>, IReleasesBinders
{
	new IObservableProperty<MergedTypes.IDestination> Destination { get; }

	public static partial class MergedTypes
	{
		public partial interface IDestination
		{
			public interface IDisk : IDestination { IMergedDiskDestination Value { get; } }

			public interface IRtmp : IDestination { IRecording.Types.IStream.Types.IRtmpDestination Value { get; } }

			public interface IHls : IDestination { IRecording.Types.IStream.Types.IHlsDestination Value { get; } }

			public interface IResi : IDestination { IRecording.Types.IStream.Types.IDestination.Types.IResi Value { get; } }
		}
	}
}
