/*
 * Extension that turns a protobuf playback marker identifier into a PlaybackMarkerIdentifier by
 * converting the destination and type enums and passing the name through unchanged.
 */
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProtoDataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    public static class PlaybackMarkerIdentifierHelpers
    {
        public static PlaybackMarkerIdentifier Deserialize(this ProtoDataLink.Types.PlaybackMarkerIdentifier proto)
            => new PlaybackMarkerIdentifier(
                proto.Destination.ToPlaybackMarkerIdentifierDestination(),
                proto.Type.ToPlaybackMarkerIdentifierType(),
                proto.Name);
    }
}
