namespace ProPresenter.DO.Events
{
  /// <summary>
  /// Contains the event data for the ScreensUpdated event.
  /// </summary>
  public record ScreensUpdated : IApplicationEvent
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public ScreensUpdated()
    { }
  }
}
