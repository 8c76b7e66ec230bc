/*
 * Stopwatch whose Elapsed adds a settable offset to the measured time. Setting it replaces the
 * offset, zeroes the measurement and resumes it if it was running, and Reset clears both. These
 * members hide the base ones, so a Stopwatch-typed reference skips the offset.
 */
using System;
using System.Diagnostics;

namespace ProPresenter.BO.Common
{
    public class RVStopWatch : Stopwatch
    {
        public TimeSpan Elapsed 
        {
            get
            {
                return base.Elapsed + _elapsed;
            }
            set
            {
                _elapsed = value;

                bool wasStopped = !IsRunning;
                base.Reset();

                if (!wasStopped)
                {
                    Start();
                }
            }
        }

        public long ElapsedMilliseconds
        {
            get
            {
                return (long)Elapsed.TotalMilliseconds;
            }
        }

        TimeSpan _elapsed = new TimeSpan(0);

        public new void Start()
        {
            base.Start();
        }

        public new void Reset()
        {
            base.Reset();

            _elapsed = TimeSpan.Zero;
        }
    }
}
