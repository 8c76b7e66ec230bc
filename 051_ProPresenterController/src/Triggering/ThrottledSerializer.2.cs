using System;
using System.Windows.Threading;

namespace ProPresenter.Controller.Triggering
{
    // This class is used to convert a large backing data structure into a (smaller) serialized format,
    // so that it can be triggered back to the UI.  It's useful in situations where you receive a partial
    // data structure through a limited channel (like Qt to ProPresenter), and can't afford to block, but
    // you need to be sure that the UI is updated in some manner for 100% "sync."
    //
    // The class is reactive -- given a new "source" (a new message, in some manner), it will behave like
    // an event emitter that fires off a "new version" of the "target" that is then triggered back to the UI.
    // Here, the throttling element is that the same object is likely triggered back to the UI multiple times,
    // so even though there were e.g. 300 new data updates, we only need to trigger the UI 60 times (or less)
    // to make sure that the states remain synchronized.
    //
    // You could also use this class with simple mapping functions: you would just pass back in the source on
    // every source update
    //
    // I know this is "overly" generalized -- we could 100% just hardcode it -- but I think there's likely some
    // versatility to this pattern as well: like, given a new project (data struct), we could stream out a
    // computed summary of that project back to the UI, without needing to send back the whole project.
    // Something along those lines: it's a bit harder to create a "new version" of a source even when you're
    // receiving "updates" to a source URL, than just having a bunch of events that you're letting decide
    // which objects to update, for example.

    /// <summary>
    /// Class to convert <c>S</c> into <c>T</c>, throttling it at given intervals.  
    /// </summary>
    /// <typeparam name="S">Type of source object</typeparam>
    /// <typeparam name="T">Serialized format; projected version of target</typeparam>
    internal class ThrottledSerializer<S, T>
    {
        /// <summary>
        /// 100 ms caps flushes at about ten per second while updates keep arriving.
        /// </summary>
        private static TimeSpan DefaultUpdateInterval
        {
            get { return TimeSpan.FromMilliseconds(100.0); }
        }

        private const DispatcherPriority Priority = DispatcherPriority.Background;

        private readonly DispatcherTimer _timer = new DispatcherTimer(Priority);
        private readonly Dispatcher _dispatcher;
        private readonly Func<S, T> _serialize;
        private readonly TimeSpan _interval;
        private readonly S _source;

        private T _target;
        private bool _updatePending;
        private bool _fireNextEvent = true;

        public event System.Action<T> TargetUpdated;

        public ThrottledSerializer(S source, Func<S, T> serializeFunc) :
            this(source, serializeFunc, DefaultUpdateInterval)
        {
        }

        public ThrottledSerializer(S source, Func<S, T> serializeFunc, TimeSpan updateInterval)
        {
            _serialize = serializeFunc;
            _source = source;
            // Serialized once up front so Target is valid before any update.
            _target = _serialize(source);
            _interval = updateInterval;

            _timer.Interval = updateInterval;
            _timer.Tick += TimerTick;

            _dispatcher = Dispatcher.CurrentDispatcher;

            // If this is enabled, it means that whenever the Target changes, we immediately fire
            // off the event (asynchronously) at Background priority.  This can lead to higher CPU utilization
            // from the time we send the message until it gets routed to its destination in the
            // DB connection.  However, if this value is disabled, we delay the propagation of the
            // event until the elapse of the throttling interval (so, it could be delayed longer).
            // It's pretty interwoven, but essentially the behavior here is fire this event no
            // earlier than throttling interval, but -- if it's enabled -- this no later than right
            // at the next dispatched Background priority or the timing interval, whichever is first.
            UpdateEventEnabled = true;
        }

        /// <summary>
        /// Overloads let this be wired directly to events of several signatures; the arguments are
        /// ignored.
        /// </summary>
        public void SourceUpdated()
        {
            OnSourceUpdated();
        }
        public void SourceUpdated(object arg0)
        {
            OnSourceUpdated();
        }
        public void SourceUpdated(object arg0, object arg1)
        {
            OnSourceUpdated();
        }
        public void SourceUpdated(object arg0, object arg1, object arg2)
        {
            OnSourceUpdated();
        }

        public bool UpdateEventEnabled { get; set; }

        /// <summary>
        /// Reading Target flushes any pending update synchronously, so the value returned is never
        /// stale.
        /// </summary>
        public T Target
        {
            get
            {
                TimerTick(_timer, EventArgs.Empty);
                return _target;
            }
        }

        private void OnSourceUpdated()
        {
            // UpdateEventEnabled is sampled only when a batch opens; changes mid-batch apply to
            // the next batch.
            if (!_updatePending)
            {
                _updatePending = true;
                _fireNextEvent = UpdateEventEnabled;
            }

            if (!_timer.IsEnabled)
            {
                // Zero interval makes the first update of an idle period flush on the next
                // dispatcher pass; TimerTick then restores the full interval.
                _timer.Interval = TimeSpan.Zero;
                _timer.Start();
            }
        }

        private void TimerTick(object sender, EventArgs e)
        {
            // A tick with nothing pending stops the timer, so the next update is again flushed
            // immediately.
            if (_updatePending)
            {
                _timer.Interval = _interval;
                _updatePending = false;
                Flush();
            }
            else if (_timer.IsEnabled)
            {
                _timer.Stop();
            }
        }

        private void Flush()
        {
            _target = _serialize(_source);
            if (_fireNextEvent)
            {
                // Raised asynchronously at Background priority; handlers receive the target
                // captured when the callback runs, which may be a newer flush.
                _dispatcher.InvokeAsync(() => TargetUpdated?.Invoke(_target), Priority);
            }
        }
    }
}
