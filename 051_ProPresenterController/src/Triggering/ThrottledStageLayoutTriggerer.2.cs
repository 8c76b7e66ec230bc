using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using System;
using System.Threading;

namespace ProPresenter.Controller.Triggering
{
    [Disposable(
        nameof(_stageDataUpdateTimer)
    )]
    public sealed partial class ThrottledStageLayoutTriggerer
    {
        /// <summary>
        /// Coalesces stage layout triggers to at most one per half second.
        /// </summary>
        private readonly TimeSlice StageLayoutUpdateThrottle = TimeSlice.FromSeconds(0.5);

        private readonly IOneShotTimer _stageDataUpdateTimer;
        private readonly Action<StageDataUpdateSource> _doTrigger;

        private int _stageDataUpdateSources;
        private int _requestSuppressionLevel;

        public ThrottledStageLayoutTriggerer(ITimerFactory timerFactory, Action<StageDataUpdateSource> doTrigger)
        {
            _doTrigger = doTrigger;
            _stageDataUpdateTimer = timerFactory.CreateOneShotDispatched(StageLayoutUpdateThrottle, () => DoTrigger());
        }

        /// <summary>
        /// While any suppression scope is open, requests are dropped outright, not deferred.
        /// </summary>
        public void RequestTrigger(StageDataUpdateSource source)
        {
            if (Volatile.Read(in _requestSuppressionLevel) > 0) return;

            // Update the stage data sources here
            Interlocked.Or(ref _stageDataUpdateSources, (int)source);

            // Don't trigger here if the timer is already running: the "next" trigger
            // will pick up the data source(s) we OR'd above
            if (!_stageDataUpdateTimer.IsRunning() && DoTrigger()) 
            {
                _stageDataUpdateTimer.Start();
            }
        }

        /// <summary>
        /// Suppression scopes nest through a counter; each returned object must be disposed exactly
        /// once.
        /// </summary>
        public IDisposable StartTriggerSupression() => new TriggerRequestSuppression(this);
        private sealed class TriggerRequestSuppression : IDisposable
        {
            private readonly ThrottledStageLayoutTriggerer _owner;

            public TriggerRequestSuppression(ThrottledStageLayoutTriggerer owner)
            {
                _owner = owner;
                Interlocked.Increment(ref owner._requestSuppressionLevel);
            }

            public void Dispose()
            {
                Interlocked.Decrement(ref _owner._requestSuppressionLevel);
            }
        }

        // Returns whether a trigger was sent
        private bool DoTrigger()
        {
            // Atomically swap the source's value here
            StageDataUpdateSource source = (StageDataUpdateSource)Interlocked.Exchange(ref _stageDataUpdateSources, 0);

            // If there's no updates here, then we don't need to trigger
            if (source == StageDataUpdateSource.None) return false;
            _doTrigger(source);
            return true;
        }
    }
}
