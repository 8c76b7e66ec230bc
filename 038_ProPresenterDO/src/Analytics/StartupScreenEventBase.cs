using Google.Protobuf;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Shared base for per-screen startup analytics events. Concrete types override <see cref="Serialize"/>
/// to populate the appropriate protobuf variant.
/// </summary>
/// <param name="ScreenType">
/// Whether the screen is an audience or stage folder screen. Other folder types should never be passed in.
/// </param>
/// <param name="ScreenColorEnabled">Whether the user has the stage-screen color feature enabled.</param>
public abstract record StartupScreenEventBase(ProScreenType ScreenType, bool ScreenColorEnabled) : IAnalyticEvent
{
    /// <inheritdoc />
    public abstract IMessage Serialize();
}
