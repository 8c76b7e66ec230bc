/*
 * Declares a publisher that handlers are added to and removed from individually, and that
 * publishes application events.
 */
namespace ProPresenter.DO.Events {
  public interface IApplicationEventPublisher {
    void AddHandler(IApplicationEventHandler handler);
    void RemoveHandler(IApplicationEventHandler handler);
    void Publish(IApplicationEvent @event);
  }
}
