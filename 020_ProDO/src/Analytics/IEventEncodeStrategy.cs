/*
 * Contract for turning an analytic event into a value of type T, or null.
 */
namespace Pro.DO.Analytics
{
  public interface IEventEncodeStrategy<T>
  {
    T? Encode(IAnalyticEvent? @event);
  }
}
