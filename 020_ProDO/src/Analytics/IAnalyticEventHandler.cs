/*
 * Contract for a receiver that acts on each published analytic event.
 */
namespace Pro.DO.Analytics
{
  public interface IAnalyticEventHandler
  {
    void Execute(IAnalyticEvent? @event);
  }
}
