namespace ProPresenter.DO.Events;

/// <summary>
/// An event which is fired when user screens are updated.
/// </summary>
public record ScreensUpdated : IApplicationEvent;
