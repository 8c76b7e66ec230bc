using Google.Protobuf;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// A network group invitation was answered; Confirm tells whether it was accepted.
/// </summary>
public record NetworkGroupInviteEvent(bool Confirm) : IAnalyticEvent
{
    public IMessage Serialize() => ProtoNetworkGroupEventExtensions.Serialize(this);
}
