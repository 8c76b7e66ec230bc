namespace ProPresenter.DO.Events;

/// <summary>
/// An event which is fired when user props are updated.
/// </summary>
public record PropsUpdated : IApplicationEvent;
