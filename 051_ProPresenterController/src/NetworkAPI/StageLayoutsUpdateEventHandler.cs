/*
 * Turns StageLayoutsUpdated events into debounced stage layout messages, and every other event
 * returns Continue. OnEventReceived keeps the latest distinct list of layout IDs and names in
 * _current. Publish sends a message built from _stagePresentation only when that list differs from
 * _previous, the list seen at the last publish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO.Events;
using ProPresenter.DO.Presentation;

namespace ProPresenter.Controller.NetworkAPI
{
    internal class StageLayoutsUpdateEventHandler : DebouncedEventSender
    {
        private readonly StagePresentation _stagePresentation;

        /// <summary>
        /// Both snapshots start empty rather than null, so a first event carrying no layouts counts
        /// as unchanged and is not debounced.
        /// </summary>
        private IEnumerable<LayoutData> _previous = Array.Empty<LayoutData>();
        private IEnumerable<LayoutData> _current = Array.Empty<LayoutData>();

        public StageLayoutsUpdateEventHandler(StagePresentation stagePresentation, IApplicationEventPublisher applicationEventPublisher)
            : base(applicationEventPublisher)
        {
            _stagePresentation = stagePresentation;
            applicationEventPublisher.AddHandler(this);
        }

        protected override EventResult OnEventReceived(IApplicationEvent @event)
        {
            var result = EventResult.Continue;
            if (@event is StageLayoutsUpdated stageLayoutsUpdated)
            {
                var update = stageLayoutsUpdated.Layouts.Select(l => new LayoutData(l.Item1, l.Item2)).ToArray();
                if (!_current.ContentsMatchExactly(update))
                {
                    _current = update;
                    result = EventResult.Debounce;
                }
            }
            return result;
        }

        protected override void Publish()
        {
            if (!_previous.ContentsMatchExactly(_current))
            {
                OnSend(StageHandler.UpdateLayouts(_stagePresentation));
            }
            _previous = _current;
        }

        /// <summary>
        /// Records compare by value on ID and Name, so freshly built snapshots holding the same
        /// values are equal.
        /// </summary>
        private record LayoutData(Guid ID, string Name);
    }
}
