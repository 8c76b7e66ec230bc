namespace ProPresenter.DO.Events
{
  /// <summary>
  /// Contains the event data for the PropsUpdated event.
  /// </summary>
  public record PropsUpdated : IApplicationEvent
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public PropsUpdated()
    { }
  }
}
