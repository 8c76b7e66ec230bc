/*
 * Dispatches application events to a registered list of handlers, with registration and dispatch
 * sharing one lock. Publish copies the list under the lock and then calls each handler outside it,
 * so handlers added or removed during a dispatch count from the next Publish. A handler that
 * throws is logged and reported through the error publisher, and the remaining handlers still run.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Pro.Common.ErrorReporting;

namespace ProPresenter.DO.Events;

public sealed class ApplicationEventPublisher : IApplicationEventPublisher
{
    private readonly IErrorPublisher _errorPublisher;
    /// <summary>
    /// A plain list, so the same handler can be added twice and is then called twice per event;
    /// Remove drops only its first occurrence.
    /// </summary>
    private readonly List<IApplicationEventHandler> _handlers;
    private readonly Lock _handlersLock;

    public ApplicationEventPublisher(IErrorPublisher errorPublisher)
    {
        _errorPublisher = errorPublisher;
        _handlers = [];
        _handlersLock = new Lock();
    }

    public void AddHandler(IApplicationEventHandler handler)
    {
        using (_handlersLock.EnterScope())
            _handlers.Add(handler);
    }

    public void RemoveHandler(IApplicationEventHandler handler)
    {
        using (_handlersLock.EnterScope())
            _handlers.Remove(handler);
    }

    public void Publish(IApplicationEvent @event)
    {
        // A null event is ignored and reaches no handler.
        if (@event == null)
            return;

        IApplicationEventHandler[] handlers;

        using (_handlersLock.EnterScope())
            handlers = _handlers.ToArray();

        foreach (var handler in handlers)
        {
            try
            {
                handler.Handle(@event);
            }
            catch (Exception ex)
            {
                Pro.Common.Logging.Log.Error("{0} failed handling {1} - {2}",
                    handler.GetType().Name, @event.GetType().Name, ex);

                _errorPublisher.Error(ex, "Application event handler failed",
                    ("Handler", handler.GetType().Name),
                    ("Event", @event.GetType().Name));
            }
        }
    }
}
