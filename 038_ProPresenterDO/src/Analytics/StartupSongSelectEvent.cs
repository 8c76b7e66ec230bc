namespace ProPresenter.DO.Analytics;


using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

/// <summary>
/// Represents startup events for song select.
/// </summary>
/// <param name="IsLoggedIn">Flag indicating if the user is logged into song select</param>
public record StartupSongSelectEvent(bool IsLoggedIn) : IAnalyticEvent {
    /// <inheritdoc cref="EventPublisher.Publish(IAnalyticEvent)" />
    public static void Publish(bool isLoggedIn) => EventPublisher.Publish(new StartupSongSelectEvent(isLoggedIn));

    /// <inheritdoc cref="IAnalyticEvent.Serialize" />
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.StartupSongselect = new Startup.Types.SongSelect {
        LoggedIn = this.IsLoggedIn,
    });
}
