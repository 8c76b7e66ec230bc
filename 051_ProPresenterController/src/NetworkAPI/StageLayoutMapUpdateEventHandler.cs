/*
 * Turns stage layout map events into debounced layout map messages. OnEventReceived stores each
 * changed set of screen-to-layout pairs in _current and requests debouncing. Publish sends a
 * message built from the live _map only when _current differs from _previous, the set seen at the
 * last publish.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Events;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.NetworkAPI
{
    internal class StageLayoutMapUpdateEventHandler : DebouncedEventSender<StageLayoutMapUpdated>
    {
        private readonly StageScreenLayoutMap _map;

        private IEnumerable<(API_v1_Identifier Target, API_v1_Identifier Layout)> _current;
        private IEnumerable<(API_v1_Identifier Target, API_v1_Identifier Layout)> _previous;

        public StageLayoutMapUpdateEventHandler(StageScreenLayoutMap map, IApplicationEventPublisher applicationEventPublisher)
            : base(applicationEventPublisher)
        {
            _map = map;
            applicationEventPublisher.AddHandler(this);
        }
        
        protected override EventResult OnEventReceived(StageLayoutMapUpdated @event)
        {
            var update = @event.Entries
                .Where(e => e.Screen is not null && e.Layout is not null)
                .Select((e, i) => (Target: e.Screen.ID((uint)i), Layout: e.Layout.ID((uint)i)))
                .ToArray();
            if (_current is null || !_current.ContentsMatchExactly(update))
            {
                _current = update;
                return EventResult.Debounce;
            }

            return EventResult.Continue;
        }

        protected override void Publish()
        {
            // A burst that ends where it began, such as A then B then A, leaves _current equal to
            // _previous, so nothing is sent.
            if (_previous is null || !_previous.ContentsMatchExactly(_current))
            {
                OnSend(StageHandler.UpdateLayoutMap(_map));
            }
            _previous = _current;
        }
    }
}
