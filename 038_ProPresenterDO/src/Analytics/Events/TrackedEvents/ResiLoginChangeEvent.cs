using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;


/// <summary>
/// Recorded on both login and logout; the bool picks which state is sent.
/// </summary>
public record ResiLoginChangeEvent(bool LogedIn) : IAnalyticEvent
{
    /// <summary>
    /// When a user loggs into Resi or Logs out of Resi
    /// </summary>
    public static void Publish(bool logedIn)
    {
        EventPublisher.Publish(new ResiLoginChangeEvent(logedIn));
    }
    /// <summary>
    /// Tranlator for converting the login flag of this event type to its proto enum counter part.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.ResiLoginChange.Types.LoginState TranslateEnumToProtoEnum(bool loggedIn)
    {
        // true maps to LoggedIn and false to LoggedOut; both values are covered, so this never
        // falls through or throws.
        return loggedIn ? Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.ResiLoginChange.Types.LoginState.LoggedIn : Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.ResiLoginChange.Types.LoginState.LoggedOut;
    }

    /// <summary>
    /// Serialize this into a proto format so it can be sent.
    /// </summary>
    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // State is the only field set on the payload.
            e.ResiLoginChange = new Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.ResiLoginChange()
            {
                State = TranslateEnumToProtoEnum(LogedIn)
            };
        });
    }
}
