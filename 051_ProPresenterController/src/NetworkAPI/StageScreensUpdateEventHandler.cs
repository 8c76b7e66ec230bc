/*
 * Turns StageScreensUpdated events into debounced stage screen messages, and every other event
 * returns Continue. OnEventReceived keeps the latest distinct list of screen IDs and names in
 * _current. Publish sends a message built from _stageScreens only when that list differs from
 * _previous, the list recorded at the last publish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO.Events;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.NetworkAPI
{
    internal class StageScreensUpdateEventHandler : DebouncedEventSender
    {
        private readonly ScreenArrangementCollectionBase _stageScreens;

        /// <summary>
        /// Both start as empty arrays, so no null checks are needed and an initial empty screen
        /// list causes no debounce.
        /// </summary>
        private IEnumerable<ScreenData> _previous = Array.Empty<ScreenData>();
        private IEnumerable<ScreenData> _current = Array.Empty<ScreenData>();
        
        public StageScreensUpdateEventHandler(ScreenArrangementCollectionBase stageScreens, IApplicationEventPublisher applicationEventPublisher)
            : base(applicationEventPublisher)
        {
            _stageScreens = stageScreens;
            applicationEventPublisher.AddHandler(this);
        }

        protected override EventResult OnEventReceived(IApplicationEvent @event)
        {
            var result = EventResult.Continue;
            if (@event is StageScreensUpdated stageScreensUpdated)
            {
                var update = stageScreensUpdated.Screens.Select(l => new ScreenData(l.Item1, l.Item2)).ToArray();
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
            // If the screens change and then revert before publishing, _current equals _previous
            // and no message goes out. _previous is updated either way.
            if (!_previous.ContentsMatchExactly(_current))
            {
                OnSend(StageHandler.UpdateScreens(_stageScreens));
            }
            _previous = _current;
        }
        
        /// <summary>
        /// Value equality on ID and Name lets rebuilt snapshots with identical values compare
        /// equal.
        /// </summary>
        private record ScreenData(Guid ID, string Name);
    }
}
