using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Playlist was created by user
/// </summary>
/// <param name="Source">Where the playlist create originated</param>
/// <param name="Type">What type of playlist was created</param>
public record PlaylistCreateEvent(PlaylistCreateSource Source, PlaylistCreateType Type) : IAnalyticEvent
{
    /// <summary>
    /// Builds the record from source and type and hands it straight to EventPublisher.
    /// </summary>
    public static void Publish(PlaylistCreateSource source, PlaylistCreateType type)
        => EventPublisher.Publish(new PlaylistCreateEvent(source, type));

    public IMessage Serialize()
        => ProtoEventExtensions.Build(e =>
        {
            // Both enums are mapped to their protocol forms by ToProto before being set.
            e.CreatePlaylist = new Playlist()
            {
                Source = this.Source.ToProto(),
                Type = this.Type.ToProto()
            };
        });
}
