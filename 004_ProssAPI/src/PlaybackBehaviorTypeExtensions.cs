/*
 * Translates playback behavior between the API PlaybackBehaviorType and the protobuf
 * TransportProperties PlaybackBehavior enum. Unlike the other enum mappers here, neither direction
 * has a fallback: Stop, Loop, LoopForCount and LoopForTime map one to one, and any other value
 * throws NotSupportedException.
 */
using System;


namespace Pro.ssAPI;

public static class PlaybackBehaviorTypeExtensions
{
    public static Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior ToProtoPlaybackBehavior(this PlaybackBehaviorType playbackBehavior)
    {
        switch(playbackBehavior)
        {
            case PlaybackBehaviorType.Stop:
                return Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.Stop;
            case PlaybackBehaviorType.Loop:
                return Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.Loop;
            case PlaybackBehaviorType.LoopForCount:
                return Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.LoopForCount;
            case PlaybackBehaviorType.LoopForTime:
                return Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.LoopForTime;
        }

        // Reached only for a value outside the four cases, for example an integer cast to
        // PlaybackBehaviorType, so callers must pass a defined behavior.
        throw new NotSupportedException();
    }

    public static PlaybackBehaviorType ToPlaybackBehavior(this Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior playbackBehavior)
    {
        switch(playbackBehavior)
        {
            case Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.Stop:
                return PlaybackBehaviorType.Stop;
            case Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.Loop:
                return PlaybackBehaviorType.Loop;
            case Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.LoopForCount:
                return PlaybackBehaviorType.LoopForCount;
            case Pro.SerializationInterop.RVProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.LoopForTime:
                return PlaybackBehaviorType.LoopForTime;
        }

        // Same rule in reverse: a proto value beyond these four, such as an unrecognized number
        // read from a message, throws here instead of being defaulted.
        throw new NotSupportedException();
    }
}
