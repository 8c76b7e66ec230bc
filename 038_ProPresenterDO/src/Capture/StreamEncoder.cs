/*
 * Holds a stream's codec and encoding settings, raises DataModified through SetValue whenever
 * either property is set, and converts both to and from the encoder protobuf. CreateBinder
 * connects the object to an IEncoder entity with two bindings. The six encoding fields are handled
 * as a group, and the codec is handled separately.
 */
namespace ProPresenter.DO.Capture;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.IRecording.Types.IStream.Types;
using static Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types;

using EncoderProto = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Encoder;

public class StreamEncoder : NotifyPropertyChangedBase {

	/// <summary>
	/// When Encoding changes, all six entity fields are written from it. When any one entity field
	/// changes, a new Encoder is built from the current values of all six. Frame rate and codec
	/// pass through conversion extensions in each direction.
	/// </summary>
	public static ObjectBinder<StreamEncoder, IEncoder> CreateBinder(
		IUiScheduler scheduler,
		StreamEncoder left,
		IEncoder right
	) =>
		new ObjectBinder<StreamEncoder, IEncoder>(left, right)
			.Bind(left => left.WhenPropertyChanges(nameof(Encoding)),
					right => right.VideoWidth.WhenValueChanges
						.ToUnit()
						.Merge(right.VideoHeight.WhenValueChanges.ToUnit())
						.Merge(right.IsInterlaced.WhenValueChanges.ToUnit())
						.Merge(right.FrameRate.WhenValueChanges.ToUnit())
						.Merge(right.VideoBitrate.WhenValueChanges.ToUnit())
						.Merge(right.AudioBitrate.WhenValueChanges.ToUnit()),
					(left, right) => {
						right.VideoWidth.Set(left.Encoding.VideoWidth);
						right.VideoHeight.Set(left.Encoding.VideoHeight);
						right.IsInterlaced.Set(left.Encoding.IsInterlaced);
						right.FrameRate.Set(left.Encoding.FrameRate.ToEntityFrameRate());
						right.VideoBitrate.Set(left.Encoding.VideoBitrate);
						right.AudioBitrate.Set(left.Encoding.AudioBitrate);
					},
					(right, left) =>
						left.Encoding = new Encoder(
							right.VideoWidth.Value,
							right.VideoHeight.Value,
							right.FrameRate.Value.ToFrameRate(),
							right.VideoBitrate.Value,
							right.AudioBitrate.Value,
							right.IsInterlaced.Value
						),
					null,
					scheduler.Scheduler
				)
				.Bind(left => left.WhenPropertyChanges(nameof(Codec)),
					right => right.Codec.WhenValueChanges,
					(left, right) => right.Codec.Set(left.Codec.ToEntityCodec()),
					(right, left) => left.Codec = right.Codec.Value.ToCodec()
				);

	/// <summary>
	/// Defaults to zero width, height and video bitrate, 30 fps, an audio bitrate of 128000, and
	/// progressive scan.
	/// </summary>
	Encoder _encoding = new Encoder(
		0, 0,
		FrameRate._30,
		0,
		128000,
		false
	);
	public Codec Codec {
		get => _codec;
		set => SetValue(nameof(Codec), ref _codec, value, OnDataModified);
	}
	public Encoder Encoding {
		get => _encoding;
		set => SetValue(nameof(Encoding), ref _encoding, value, OnDataModified);
	}
	Codec _codec;

	public event Action? DataModified;

	void OnDataModified() => DataModified?.Invoke();

	public EncoderProto Serialize() {
		
		// The codec is set on the proto after Encoding is serialized, so it comes from this object
		// and not from the Encoder record.
		var protoEncoder = Encoding.Serialize();
		protoEncoder.Codec = this.Codec.ToProtoCodec();
		
		return protoEncoder;
	}

	public void Deserialize(
		EncoderProto? protoEncoder
	) {

		// A null proto leaves both properties unchanged.
		if (protoEncoder is null) {
			return;
		}

		// Each of the two assignments can raise DataModified, so listeners may see two
		// notifications.
		this.Codec = protoEncoder.Codec.ToCodec();
		Encoding = Encoder.FromProto(protoEncoder);
	}
}
