/*
 * A publisher keeps handlers through add and remove calls and takes events to publish, and each
 * handler receives an event through Handle.
 */
namespace ProPresenter.DO.Events;

public interface IApplicationEventHandler
{
    void Handle(IApplicationEvent @event);
}

public interface IApplicationEventPublisher
{
    void AddHandler(IApplicationEventHandler handler);
    void RemoveHandler(IApplicationEventHandler handler);
    void Publish(IApplicationEvent @event);
}
