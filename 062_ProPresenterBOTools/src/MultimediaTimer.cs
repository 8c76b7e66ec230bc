using System;

namespace ProPresenter.BO.Tools
{
    /// <summary>
    /// A Windows multimedia timer (timeSetEvent through NativeMethods) raising Tick every Period milliseconds,
    /// or once in OneShot mode.
    /// </summary>
    public class MultimediaTimer : IDisposable
    {
        private int _timerId;
        // Kept in a field so the native callback stays alive while the timer runs.
        private readonly NativeMethods.TimeProc _timeProc;

        public MultimediaTimer()
        {
            _timeProc = TimerCallback;
            Period = 1;
            Resolution = 1;
            Mode = TimerMode.Periodic;
        }

        public event EventHandler Tick;

        public int Period { get; set; }

        public int Resolution { get; set; }

        public TimerMode Mode { get; set; }

        public bool IsRunning
        {
            get { return _timerId != 0; }
        }

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }
            _timerId = NativeMethods.TimeSetEvent(Period, Resolution, _timeProc, 0, (int)Mode);
            if (_timerId == 0)
            {
                throw new TimerStartException("Unable to start the multimedia timer.");
            }
        }

        public void Stop()
        {
            if (IsRunning)
            {
                NativeMethods.TimeKillEvent(_timerId);
                _timerId = 0;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void TimerCallback(int id, int msg, int user, int param1, int param2)
        {
            if (Mode == TimerMode.OneShot)
            {
                _timerId = 0;
            }
            Tick?.Invoke(this, EventArgs.Empty);
        }
    }
}
