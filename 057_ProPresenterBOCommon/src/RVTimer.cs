/*
 * Windows Forms timer that adds pause and resume, a measured elapsed time, a maximum time and a
 * one-shot next-interval event. An RVStopWatch runs alongside it and is halted while each tick is
 * handled, so handler time is not counted. Resuming after a pause shortens the next interval to
 * what was left of it, and the following tick restores the full length. Every state change goes
 * through State, which tells OnTick whether a handler changed state.
 */
using System;

namespace ProPresenter.BO.Common
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class RVTimer : Timer
    {
        #region events
        public bool IsPaused { get; private set; }

        /// <summary>
        /// Raises StateChanged only on a real change. Start and Stop reach the overridden Enabled
        /// setter, which writes this too.
        /// </summary>
        public RVState State
        {
            get
            {
                return _state;
            }
            private set
            {
                if(_state != value)
                {
                    _state = value;
                    this.RaiseStateChanged();
                }
            }
        }
        public event EventHandler StateChanged;

        public event EventHandler NextIntervalTick;
        #endregion

        #region properties
        public TimeSpan MaxTime { get; set; }

        public double ElapsedMilliseconds
        {
            get
            {
                return _Stopwatch.ElapsedMilliseconds;
            }
        }

        public TimeSpan ElapsedTime
        {
            get
            {
                return _Stopwatch.Elapsed;
            }
            set
            {
                _Stopwatch.Elapsed = value;
            }
        }

        public double NextInterval
        {
            get
            {
                return _nextInterval;
            }
            set
            {
                _nextInterval = value;

                // Stores an absolute target in stopwatch time. At 2000 ms elapsed, a value of 500
                // makes NextIntervalTick fire once elapsed reaches 2500.
                _absNextInterval = this.ElapsedMilliseconds + _nextInterval;
            }
        }
        #endregion
        
        #region private variables
        RVStopWatch _Stopwatch;

        double   _lastTickElapsedMilliseconds = 0;
        RVState _state;
        bool _onTickStateChanged = false;
        double _nextInterval;
        double _absNextInterval;
        int _fullInterval = 0;
        #endregion

        #region create instant
        public RVTimer():base()
        {
            this.Initialize();
        }

        public RVTimer(IContainer container)
            : base(container)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            _Stopwatch = new RVStopWatch();

            this.Tag = -1;
        }
        #endregion

        private void RaiseStateChanged()
        {
            // Lets OnTick see that a handler changed state during the tick, so it leaves the
            // stopwatch stopped.
            _onTickStateChanged = true;

            if (this.StateChanged != null)
                this.StateChanged(this, null);
        }

        private void RestoreInterval()
        {
            if (_fullInterval > 0)
            {
                this.Interval = _fullInterval;
                _fullInterval = 0;
            }
        }

        public void StartTimer()
        {
            if (this.State == RVState.Paused)
            {
                // Uses the time since the last tick when that is known. With Interval 1000, a last
                // tick at 3000 and a pause at 3400, the next tick comes after 600; zero or less
                // falls back to the full length.
                int elapsed = (int)this.ElapsedMilliseconds;

                if (this.ElapsedMilliseconds > _lastTickElapsedMilliseconds)
                {
                    elapsed = (int)(elapsed - _lastTickElapsedMilliseconds);
                }

                // Saves the full interval only once, so pausing twice before a tick does not save
                // a shortened one.
                if (_fullInterval == 0)
                    _fullInterval = this.Interval;

                elapsed = _fullInterval - elapsed;

                if (elapsed <= 0)
                    elapsed = _fullInterval;

                this.Interval = elapsed;
            }
            
            this.State = RVState.Running;
            this.Start();
            _Stopwatch.Start();
        }

        public void PauseTimer()
        {
            if (this.State == RVState.Running)
            {
                // State becomes Paused before Stop, so the Enabled setter that Stop reaches leaves
                // it Paused rather than Stopped.
                this.State = RVState.Paused;
                this.Stop();
                 _Stopwatch.Stop();
            }
        }

        public void StopTimer()
        {
            // The stopwatch and its offset are zeroed below, so this keeps the remaining distance:
            // a 2500 target at 2000 elapsed becomes 500. NaN stays NaN.
            _absNextInterval -= this.ElapsedMilliseconds;

            this.State= RVState.Stopped;
            this.Stop();
            _Stopwatch.Reset();
            this.RestoreInterval();
        }

        public void ResetTimer()
        {
            // Enabled is false while paused, so a paused timer ends up stopped, not restarted.
            bool isRunning = this.Enabled;
            this.StopTimer();

            if (isRunning == true)
            {
                this.StartTimer();
            }
        }
        /// <summary>
        /// Resets interval for the timer i.e, sets a new interval. 
        /// </summary>
        public void ResetInterval(int newInterval)
        {
            if (newInterval > 0)
            {
                Int32 maxValue = 10000;

                // Drops any saved full length so RestoreInterval cannot overwrite the new
                // interval.
                _fullInterval = 0;
                this.Interval = maxValue;
                this.Interval = newInterval;

                if (this.State == RVState.Running)
                {
                    this.Start();
                }
            }
            else
            {
                // A zero or negative interval halts ticking but puts back the state that Stop
                // would otherwise have set to Stopped.
                RVState state = this.State;

                this.Stop();

                this.State = state;
            }
        }
        /// <summary>
        /// Get or set the timer's enabled property
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;

                if (value)
                {
                    this.State = RVState.Running;
                    return;
                }

                if (value == false && this.State != RVState.Paused)
                {
                    this.State = RVState.Stopped;
                }
            }
        }
        protected override void OnTick(EventArgs e)
        {   
            _onTickStateChanged = false;
            this.RestoreInterval();
            _Stopwatch.Stop();
            _lastTickElapsedMilliseconds = _Stopwatch.ElapsedMilliseconds;  

            if(MaxTime > TimeSpan.Zero)
            {
                // When MaxTime is reached the timer is stopped and reset, yet base.OnTick below
                // still raises Tick for this tick.
                if(_lastTickElapsedMilliseconds >= MaxTime.TotalMilliseconds)
                {
                    // force stop the timer
                    this.StopTimer();
                }
            }
			 
            if(this.ElapsedMilliseconds >= _absNextInterval)
            {
                // NaN fails every comparison, so NextIntervalTick fires once until NextInterval is
                // set again.
                _absNextInterval = double.NaN;

                if(this.NextIntervalTick != null)
                {
                    this.NextIntervalTick(this, null);
                }
            }

            base.OnTick(e);

            if (_onTickStateChanged == false)
            {
                _Stopwatch.Start();
            }
        }
    }
}
