using Google.Protobuf;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// The in-app trial flow ended; Succeeded tells whether the store reported a started trial.
/// </summary>
public record InAppTrialCompleteEvent(bool Succeeded) : IAnalyticEvent
{
    public IMessage Serialize() => RegistrationEventExtensions.Serialize(this);
}
