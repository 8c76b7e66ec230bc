/*
 * Holds a capture stream's codec and encoding settings and keeps them in two-way sync with an
 * entity encoder through an ObjectBinder. It also converts them to and from the protobuf Encoder.
 * Changes to either property go through SetValue with the DataModified callback, whether they come
 * from a setter, the binder or Deserialize.
 */
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.IRecording.Types.IStream.Types;
using ISEnc = Pro.Entity.IRecording.Types.IStream.Types.IEncoder;

namespace ProPresenter.DO.Capture;

public class StreamEncoder : NotifyPropertyChangedBase
{
    private Codec _codec;

    /// <summary>
    /// Defaults in constructor order are zero width and height, 30 fps, zero video bitrate, 128000
    /// audio bitrate and not interlaced.
    /// </summary>
    private Encoder _encoding = new(0, 0, FrameRate._30, 0, 128_000, false);

    public StreamEncoder()
    {
    }

    public static ObjectBinder<StreamEncoder, ISEnc> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler,
        StreamEncoder left,
        ISEnc right)
    {
        var binder = new ObjectBinder<StreamEncoder, ISEnc>(left, right);

        // Encoding is one value, so a change on the left pushes all six fields to the entity, and
        // a change to any entity field rebuilds the whole Encoding from all six current values.
        // This binding passes the UI scheduler.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Encoding)),
            r => r.VideoWidth.WhenValueChanges.ToUnit()
                .Merge(r.VideoHeight.WhenValueChanges.ToUnit())
                .Merge(r.IsInterlaced.WhenValueChanges.ToUnit())
                .Merge(r.FrameRate.WhenValueChanges.ToUnit())
                .Merge(r.VideoBitrate.WhenValueChanges.ToUnit())
                .Merge(r.AudioBitrate.WhenValueChanges.ToUnit()),
            static (l, r) =>
            {
                r.VideoWidth.Set(l.Encoding.VideoWidth);
                r.VideoHeight.Set(l.Encoding.VideoHeight);
                r.IsInterlaced.Set(l.Encoding.IsInterlaced);
                r.FrameRate.Set(l.Encoding.FrameRate.ToEntityFrameRate());
                r.VideoBitrate.Set(l.Encoding.VideoBitrate);
                r.AudioBitrate.Set(l.Encoding.AudioBitrate);
            },
            static (r, l) => { l.Encoding = new(r.VideoWidth.Value, r.VideoHeight.Value, r.FrameRate.Value.ToFrameRate(), r.VideoBitrate.Value, r.AudioBitrate.Value, r.IsInterlaced.Value); },
            null, scheduler.Scheduler);

        // Codec is bound separately, converting between the local and entity codec types, with no
        // scheduler given.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Codec)),
            r => r.Codec.WhenValueChanges,
            static (l, r) => { r.Codec.Set(l.Codec.ToEntityCodec()); },
            static (r, l) => { l.Codec = r.Codec.Value.ToCodec(); });

        return binder;
    }

    public Codec Codec
    {
        get => _codec;
        set => SetValue(nameof(Codec), ref _codec, value, OnDataModified);
    }

    public Encoder Encoding
    {
        get => _encoding;
        set => SetValue(nameof(Encoding), ref _encoding, value, OnDataModified);
    }

    public event Action? DataModified;

    private void OnDataModified() => DataModified?.Invoke();

    public Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Encoder Serialize()
    {
        var output = Encoding.Serialize();
        // Codec lives on this class rather than in Encoding, so it is written into the serialized
        // encoder here.
        output.Codec = Codec.ToProtoCodec();
        return output;
    }

    public void Deserialize(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Encoder protoEncoder)
    {
        // A null message leaves the current settings unchanged.
        if (protoEncoder is null)
            return;

        Codec = protoEncoder.Codec.ToCodec();
        Encoding = Encoder.FromProto(protoEncoder);
    }
}
