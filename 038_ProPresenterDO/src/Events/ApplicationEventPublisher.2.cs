/*
 * Delivers application events to registered handlers one at a time, in the order they were added.
 * Publish loops over a copy of the handler list, so a handler can add or remove handlers during
 * dispatch without disturbing the current loop. A handler that throws is logged and reported to
 * the error publisher, and the remaining handlers still run.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;

namespace ProPresenter.DO.Events
{
    public sealed class ApplicationEventPublisher : IApplicationEventPublisher
    {
        private IErrorPublisher _errorPublisher;

        private readonly List<IApplicationEventHandler> _handlers;

        public ApplicationEventPublisher(IErrorPublisher errorPublisher)
        {
            _errorPublisher = errorPublisher;
            _handlers = new List<IApplicationEventHandler>();
        }

        public void AddHandler(IApplicationEventHandler handler)
        {
            _handlers.Add(handler);
        }

        public void RemoveHandler(IApplicationEventHandler handler)
        {
            // List.Remove drops only the first matching entry, so a handler added twice stays
            // registered once and still receives each event.
            _handlers.Remove(handler);
        }

        public void Publish(IApplicationEvent @event)
        {
            // Null events are ignored.
            if (@event == null)
            {
                return;
            }

            foreach (var handler in _handlers.ToArray())
            {
                try
                {
                    handler.Handle(@event);
                }
                catch (Exception ex)
                {
                    Log.Error("{0} failed handling {1} - {2}", handler.GetType().Name, @event.GetType().Name, ex);
                    _errorPublisher.Error(ex, "Application event handler failed",
                        ("Handler", handler.GetType().Name),
                        ("Event", @event.GetType().Name));
                }
            }
        }
    }
}
