/*
 * Models one presentation clock that counts down a duration, counts down to a time of day, or
 * counts up as an elapsed timer, and exposes it to bound views through property-change events and
 * relay commands. A periodic MultimediaTimer calls TimerTick once per period, and each tick moves
 * CountDown by one second only while CountDownState equals STOP. A count-down stops at zero and an
 * elapsed timer stops at its end time, unless OverRun is set. The start, stop, reset and set-time
 * commands move the state between START and STOP. ValidateTime and ConvertToCountDownToTimerFormat
 * turn the typed "Value" text into hours, minutes and seconds through the shared parsedTime array.
 * The property changes listed in OnPropertyChange are also forwarded to the remote command
 * handler, along with this clock's index in the timer document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.ViewModel;
using ProPresenter.BO.Tools.ProRemote;

namespace ProPresenter.BO.Tools.TimerControl
{
    /// <summary>
    /// Serialized under the contract name "RVTimer". Instance properties such as TimerType,
    /// TimerValueDictionary, EndTime, Meridiem, OverRun, CountDownState and CountDown carry
    /// DataMember, while Time, EndTimeTimeSpan and IsInitialized do not.
    /// </summary>
    [DataContract(Name = "RVTimer")]
    public class RVTimerPlaceholder : RVPlaceholder, INotifyPropertyChanged
    {
        /// <summary>
        /// Used by the parameterless constructor as the timer's Resolution and Period; the other
        /// constructors and InitializeTimer use the literal 1000. TimerTick adds or removes one
        /// second per tick regardless of this value.
        /// </summary>
        private const int TIMER_RESOLUTION = 1000;
        /// <summary>
        /// START and STOP are static, so one value is shared by every clock, and each named
        /// constructor reloads them from the resources. CountDownState holds START while a clock is
        /// idle and STOP while it runs, and IsRunning compares against STOP by string value.
        /// </summary>
        [DataMember]
        public static String START = Properties.Resources.START;
        [DataMember]
        public static String STOP = Properties.Resources.STOP;
        RVTimerType _timerType;
        TimeSpan _time;
        RVTimeMeridiemEnum _meridiem;
        bool _overRun;
        /// <summary>
        /// Created and started by each constructor and again by InitializeTimer; StartCountDown
        /// restarts it, and StopCountDown and ResetCountdown stop it.
        /// </summary>
        MultimediaTimer _timer;
        TimeSpan _countdownTime;
        String _countDownState;
        private Guid _activeHeaderCueUUID;
        /// <summary>
        /// Holds two entries: "Value", the time text as typed, and "Time", the same duration as a
        /// TimeSpan. The named constructors create it with "00:00:00" and a time; the parameterless
        /// constructor leaves it null, so it must be assigned before anything reads it.
        /// </summary>
        private Dictionary<string, object> _timerValueDictionary;
        /// <summary>
        /// Scratch array for hours, minutes and seconds. ValidateTime replaces and fills it, and
        /// ConvertToCountDownToTimerFormat reads it right after calling ValidateTime, so no other
        /// parse may run between those two steps.
        /// </summary>
        private int[] parsedTime;
        private string _endTime;
        /// <summary>
        /// Becomes true once StartCountDown completes. Until then TimeString shows "No Limit", and
        /// an elapsed timer starts from the stored "Time" rather than its current CountDown.
        /// </summary>
        private bool _isInitialized;

        [DataMember]
        public RVTimerType TimerType
        {
            get { return _timerType; }
            set
            {
                // The change event and its remote type notification fire only when the type
                // actually changes.
                if (_timerType != value)
                {
                    _timerType = value;
                    OnPropertyChange("TimerType");
                }
            }
        }
        /// <summary>
        /// Gets or sets the TimerValueDictionary.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> TimerValueDictionary
        {
            get
            {
                // Every read copies the "Time" entry into _time, so entries written straight into
                // the dictionary, as UpdateTimerValue does, reach Time on the next read. A null
                // dictionary or a missing "Time" key throws here.
                _time = (TimeSpan)_timerValueDictionary["Time"];
                return _timerValueDictionary;
            }
            set
            {
                // _time is taken from the new dictionary before any check, so it updates even when
                // the setter returns early or validation fails.
                _time = (TimeSpan)value["Time"];
                var currentValue = _timerValueDictionary;
                _timerValueDictionary = value;

                // Same "Value" text as the previous dictionary: the new dictionary is still
                // stored, but validation and the change notification, including the remote
                // duration update, are skipped.
                if (currentValue != null && _timerValueDictionary["Value"].Equals(currentValue["Value"]))
                    return;

                // A failed validation only raises InvalidTimeSet; the dictionary is kept and the
                // change is still announced.
                try
                {
                    ValidateTime((String)value["Value"]);
                }
                catch
                {
                    if (InvalidTimeSet != null)
                    {
                        InvalidTimeSet(this, new EventArgs());
                    }
                }

                OnPropertyChange("TimerValueDictionary");

            }
        }
        [DataMember]
        public String EndTime
        {
            get
            {
                return _endTime;
            }
            set
            {
                // EndTime text is read as seconds, minutes:seconds or hours:minutes:seconds. For
                // example, "90" gives 0:01:30, "1:30" gives 0:01:30 and "1:02:03" gives 1:02:03.
                int hours = 0;
                int mins = 0;
                int secs = 0;
                try
                {
                    if (value != null)
                    {
                        // ValidateTime applies the current Meridiem ranges, so outside HRS mode a
                        // first part above 12 throws and lands in the catch. Text with four or
                        // more parts passes validation, matches no branch below and yields a zero
                        // end time.
                        ValidateTime(value.ToString());
                        String[] splitValue = value.Split(':');
                        int sectionCount = splitValue.Length;
                        if (!value.Equals("")) 
                        {
                            if (sectionCount == 1)
                                secs = Convert.ToInt32(splitValue[0]);
                            else if (sectionCount == 2)
                            {
                                mins = Convert.ToInt32(splitValue[0]);
                                secs = Convert.ToInt32(splitValue[1]);
                            }
                            else if (sectionCount == 3)
                            {
                                hours = Convert.ToInt32(splitValue[0]);
                                mins = Convert.ToInt32(splitValue[1]);
                                secs = Convert.ToInt32(splitValue[2]);
                            }

                            EndTimeTimeSpan = new TimeSpan(hours, mins, secs);
                        }
                        else
                            EndTimeTimeSpan = TimeSpan.Zero;
                        // A zero end time means no limit. Storing it as empty text keeps EndTime
                        // in line with EndTimeString ("No Limit"), so "0" and "0:00:00" both end
                        // up as "".
                        if (EndTimeTimeSpan == TimeSpan.Zero)
                            value = "";
                        _endTime = value;
                    }
                    else if (InvalidTimeSet != null)
                    {
                        InvalidTimeSet(this, new EventArgs());
                    }
                }
                catch
                {
                    if (InvalidTimeSet != null)
                    {
                        InvalidTimeSet(this, new EventArgs());
                    }
                }

                OnPropertyChange("EndTime");
            }
        }
        /// <summary>
        /// Parsed form of EndTime; TimeSpan.Zero means the elapsed timer runs without limit.
        /// </summary>
        public TimeSpan EndTimeTimeSpan { get; set; }
      
        /// <summary>
        /// Raised instead of throwing when typed time text, an end time or a count-down-to target
        /// cannot be used.
        /// </summary>
        public event EventHandler InvalidTimeSet;
        public TimeSpan Time
        {
            get { return _time; }
            set
            {
                // In count-down-to mode, a value whose Hours component is 12 or more is ignored,
                // yet Time still raises its change event. Hours is the 0-23 component, so
                // 1.03:00:00, for example, passes with Hours 3.
                if (TimerType == RVTimerType.CountDownToTimer)
                {
                    if (value.Hours < 12)
                    {
                        _time = value;
                    }
                }
                else
                {
                    _time = value;
                }

                OnPropertyChange("Time");
            }
        }
        [DataMember]
        public RVTimeMeridiemEnum Meridiem
        {
            get { return _meridiem; }
            set
            {
                _meridiem = value;
                OnPropertyChange("Meridiem");
            }
        }
        [DataMember]
        public bool OverRun
        {
            get { return _overRun; }
            set
            {
                _overRun = value;
                OnPropertyChange("OverRun");
            }
        }

        [DataMember]
        public string CountDownState
        {
            get { return _countDownState; }
            set
            {
                _countDownState = value;
                OnPropertyChange("CountDownState");
            }
        }
        [DataMember]
        public TimeSpan CountDown
        {
            get { return _countdownTime; }
            set
            {
                _countdownTime = value;
                OnPropertyChange("CountDown");
            }
        }
        
        public Guid ActiveHeaderCueUUID
        {
            get { return _activeHeaderCueUUID; }
            set
            {
                _activeHeaderCueUUID = value;
                OnPropertyChange("ActiveHeaderCueUUID");
            }
        }

        public bool IsInitialized
        {
            get { return _isInitialized; }
            set
            {
                _isInitialized = value;
                OnPropertyChange("IsInitialized");
            }
        }
        /// <summary>
        /// Position of this clock in the shared document's CountdownTimers list. Every remote
        /// notification identifies the clock by this index, and it is looked up again on each read.
        /// </summary>
        public int ClockIndex
        {
            get
            {
                return RVTimerControlDocument.GetInstance().CountdownTimers.IndexOf(this);
            }
        }

        public string TimeString
        {
            get
            {
                // Before the first successful start, the running value is not shown at all.
                if (!IsInitialized)
                    return "No Limit";
                // "hh" prints the hours component without the day part. For example, 1:05:09
                // shows as "01:05:09".
                return CountDown.ToString(@"hh\:mm\:ss");
            }
        }

        public string EndTimeString
        {
            get
            {
                // A zero end time is shown as "No Limit"; otherwise the hours component, minutes
                // and seconds are shown, as in TimeString.
                if (EndTimeTimeSpan.Equals(new TimeSpan(0, 0, 0)))
                {
                    return "No Limit";
                }
                else
                {
                    return EndTimeTimeSpan.ToString(@"hh\:mm\:ss");
                }
            }
        }
        public string DurationString 
        {
            get 
            {
                // Reading TimerValueDictionary also refreshes _time. Non-empty "Value" text is
                // returned as typed, and only empty text falls back to formatting "Time". For
                // example, 0:00:45 gives "45", 0:02:05 gives "2:05", 0:12:30 gives "12:30", and
                // any nonzero hour uses TimeSpan's default text, such as "01:00:00".
                string value = this.TimerValueDictionary["Value"].ToString();
                string duration = string.Empty;
                TimeSpan time = (TimeSpan)this.TimerValueDictionary["Time"];
                if (value == string.Empty)
                {
                    if (time.Hours == 0)
                    {
                        if (time.Minutes == 0)
                            duration = time.Seconds.ToString();
                        else if (time.Seconds < 10)
                            duration = time.Minutes.ToString() + ":0" + time.Seconds.ToString();
                        else
                            duration = time.Minutes.ToString() + ":" + time.Seconds.ToString();
                    }
                    else
                        duration = time.ToString();
                }
                else
                    duration = value;
                
                return duration; 
            } 
        }

        public bool IsRunning 
        {
            get 
            {
                // CountDownState holds STOP while the clock runs, so equality with STOP means
                // running.
                if (this.CountDownState == STOP)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Unlike the named constructors, this one uses the base class's parameterless constructor
        /// and leaves TimerType, Time and the value dictionary at their defaults, with the
        /// dictionary null.
        /// </summary>
        public RVTimerPlaceholder()
        {
            FieldId = System.Guid.NewGuid();

            _timer = new MultimediaTimer();
            _timer.Tick += TimerTick;
            _timer.Resolution = TIMER_RESOLUTION;
            _timer.Period = TIMER_RESOLUTION;
            _timer.Mode = TimerMode.Periodic;
            // The timer runs from construction, but ticks change nothing until CountDownState
            // becomes STOP, as StartCountDown sets it.
            _timer.Start();
            CountDownState = START;
            IsInitialized = false;
        }

        private void TimerTick(object sender, EventArgs e)
        {
            bool shouldStopCount = false;
            // ElapsedTimer mode counts up by one second per tick. Without OverRun it clamps at
            // EndTimeTimeSpan and stops there. A zero end time means it counts without limit.
            if (TimerType == RVTimerType.ElapsedTimer)
            {

                if (EndTimeTimeSpan == TimeSpan.Zero || CountDown < EndTimeTimeSpan || OverRun)
                {
                    if (IsRunning)
                    {
                        TimeSpan countDown = this.CountDown;
                        TimeSpan timeSpan = countDown.Add(TimeSpan.FromSeconds(1.0));
                        // With an end time and no overrun, the step that reaches or passes the end
                        // pins CountDown exactly to the end and stops on the same tick. For
                        // example, with an end of 0:00:10, CountDown 0:00:09 becomes 0:00:10 and
                        // StopCountDown runs.
                        if (EndTimeTimeSpan != TimeSpan.Zero && !OverRun && timeSpan >= EndTimeTimeSpan)
                        {
                            timeSpan = EndTimeTimeSpan;
                            shouldStopCount = true;
                        }
                        this.CountDown = timeSpan;
                    }
                }
                else
                {
                    // Already at or beyond the end without overrun: StopCountDown is called, and
                    // it does nothing unless the clock is running.
                    shouldStopCount = true;
                }
                if (shouldStopCount)
                    StopCountDown();
            }
            else
            {
                // In count-down modes with OverRun set, the value keeps falling below zero by one
                // second per tick. Without OverRun, a step to zero or below is pinned at zero and
                // stops the clock, so 0:00:01 becomes 0:00:00 and the clock stops.
                if (CountDown.TotalSeconds > 0 || OverRun)
                {
                    TimeSpan nextVal;
                    if (IsRunning)
                    {
                        nextVal = CountDown.Subtract(TimeSpan.FromSeconds(1));
                        if (!OverRun && nextVal.TotalSeconds <= 0)
                        {
                            nextVal = TimeSpan.Zero;
                            shouldStopCount = true;
                        }
                        CountDown = nextVal;
                    }
                }
                else
                {
                    // At zero without overrun every tick lands here; StopCountDown does nothing
                    // unless the clock is running, so idle ticks change nothing.
                    shouldStopCount = true;
                }

                if (shouldStopCount)
                    StopCountDown();
            }

        }

        /// <summary>
        /// Stripped down Countdown clock object.
        /// </summary>
        public RVTimerPlaceholder(String _name)
            : base(_name, "", true, RVPlaceholderType.Timer)
        {

            START = Properties.Resources.START;
            STOP = Properties.Resources.STOP;
            FieldName = _name;
            TimerType = RVTimerType.CountDownTimer;
            _time = new TimeSpan();

            _timer = new MultimediaTimer();
            _timer.Tick += TimerTick;
            _timer.Resolution = 1000;
            _timer.Period = 1000;
            _timer.Mode = TimerMode.Periodic;
            _timer.Start();
            _countdownTime = new TimeSpan();
            CountDownState = START;
            FieldId = System.Guid.NewGuid();
            // Start from "00:00:00" text with a zero Time, so the dictionary accessors and
            // DurationString can be read right away.
            _timerValueDictionary = new Dictionary<string, object>();
            _timerValueDictionary["Value"] = "00:00:00";
            _timerValueDictionary.Add("Time", _time);
            IsInitialized = false;
        }

        public RVTimerPlaceholder(String name, RVTimerType timerType, RVTimeMeridiemEnum meridiem, TimeSpan time, Boolean bOverRun)
            : this(name)
        {

            // The chained constructor has already built and started a timer and a dictionary; this
            // replaces the dictionary so that "Time" carries the given duration. Meridiem and
            // OverRun are set through their fields and raise no change events here, while
            // TimerType goes through its setter.
            START = Properties.Resources.START;
            STOP = Properties.Resources.STOP;
            TimerType = timerType;
            _time = time;
            _meridiem = meridiem;
            _overRun = bOverRun;
            // Create a default number string value of "00:00:00".
            _timerValueDictionary = new Dictionary<string, object>();
            _timerValueDictionary["Value"] = "00:00:00";
            _timerValueDictionary.Add("Time", time);
            IsInitialized = false;
        }

        /// <summary>
        /// Initialize the Timer.
        /// </summary>
        public void InitializeTimer()
        {
            
            // Creates a fresh timer and resets CountDown to zero with state START, so the clock
            // stays stopped at zero until the next start.
            _timer = new MultimediaTimer();
            _timer.Tick += TimerTick;
            _timer.Resolution = 1000;
            _timer.Period = 1000;
            _timer.Mode = TimerMode.Periodic;
            _timer.Start();
            _countdownTime = new TimeSpan();
            CountDownState = START;
            // The text is reset to "00:00:00" with the current _time only when all of these hold:
            // it is empty or "00:00", the clock is not an elapsed timer, and the clock is not in
            // HRS mode unless it is a count-down-to clock. A count-down-to clock is therefore
            // reset in every meridiem.
            if ((string.IsNullOrEmpty(_timerValueDictionary["Value"].ToString()) || _timerValueDictionary["Value"].Equals("00:00")) && !(Meridiem == RVTimeMeridiemEnum.HRS && TimerType != RVTimerType.CountDownToTimer) && TimerType != RVTimerType.ElapsedTimer)
            {
                _timerValueDictionary = new Dictionary<string, object>();
                _timerValueDictionary["Value"] = "00:00:00";
                _timerValueDictionary.Add("Time", _time);
            }

            IsInitialized = false;
        }

        /// <summary>
        /// Run Countdown Commmand
        /// </summary>
        public ICommand RunCountdownCommand
        {
            get
            {
                // Each command is created on first read and cached, so bindings keep receiving the
                // same instance.
                if (_RunCountdownCommand == null)
                {
                    _RunCountdownCommand = new RelayCommand(p => this.RunCountdown());
                }
                return _RunCountdownCommand;
            }
        }
        RelayCommand _RunCountdownCommand;

        /// <summary>
        /// Start Countdown Command
        /// </summary>
        public ICommand StartCountdownCommand
        {
            get
            {
                if (_StartCountdownCommand == null)
                {
                    _StartCountdownCommand = new RelayCommand(p => this.StartCountDown());
                }
                return _StartCountdownCommand;
            }
        }
        RelayCommand _StartCountdownCommand;

        /// <summary>
        /// Stop Countdown Command
        /// </summary>
        public ICommand StopCountdownCommand
        {
            get
            {
                if (_StopCountdownCommand == null)
                {
                    _StopCountdownCommand = new RelayCommand(p => this.StopCountDown());
                }
                return _StopCountdownCommand;
            }
        }
        RelayCommand _StopCountdownCommand;

        /// <summary>
        /// ResetCountdown Command
        /// </summary>
        public ICommand ResetCountdownCommand
        {
            get
            {
                if (_ResetCountdownCommand == null)
                {
                    _ResetCountdownCommand = new RelayCommand(p => this.ResetCountdown());
                }
                return _ResetCountdownCommand;
            }
        }
        RelayCommand _ResetCountdownCommand;

        /// <summary>
        /// Set Countdown Time Command
        /// </summary>
        public ICommand SetCountDownTimeCommand
        {
            get
            {
                if (_SetCountDownTimeCommand == null)
                {
                    _SetCountDownTimeCommand = new RelayCommand(p => this.SetCountdownTime());
                }
                return _SetCountDownTimeCommand;
            }
        }
        RelayCommand _SetCountDownTimeCommand;

        private void RunCountdown()
        {
            // Toggles the clock: it starts when idle (START) and stops otherwise.
            if (CountDownState == START)
            {
                StartCountDown();
            }
            else
            {
                StopCountDown();
            }
        }

        /// <summary>
        /// Set the countdown duration.
        /// </summary>
        private void SetCountdownTime()
        {
            TimeSpan addTime = new TimeSpan();

            if (TimerType == RVTimerType.CountDownToTimer)
            {
                try
                {
                    // Target time of day, taken from the typed text or, when that is empty, from
                    // the stored Time with its fields shifted.
                    addTime = ConvertToCountDownToTimerFormat();
                    TimeSpan clockDuration = addTime;
                    // Only whole seconds of the local clock are used, so the resulting duration is
                    // in whole seconds.
                    TimeSpan currentTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                    // A zero target is rejected except in HRS mode, where it counts down to
                    // midnight. The throw is caught below and reported through InvalidTimeSet.
                    if (addTime == new TimeSpan(0, 0, 0) &&
                        (Meridiem != RVTimeMeridiemEnum.HRS))
                        throw new Exception("Invalid Format");

                    // Format the timer for the hour.
                    switch (Meridiem)
                    {
                        // AM turns hour 12 into 0, so 12:15 AM is 0:15. PM adds 12 to hours below
                        // 12, so 3:00 PM becomes 15:00 while 12:30 PM stays 12:30. HRS keeps the
                        // 24-hour value as it is.
                        case RVTimeMeridiemEnum.AM:
                            if (addTime.Hours == 12)
                                addTime = new TimeSpan(0, addTime.Minutes, addTime.Seconds);
                            break;
                        case RVTimeMeridiemEnum.PM:
                            if (addTime.Hours < 12)
                                addTime += new TimeSpan(12, 0, 0);
                            break;
                    }

                    // Duration until the next occurrence of the target, wrapping past midnight. At
                    // 22:00:00 with a target of 6:00, the result is 24:00 − 16:00 = 8:00:00; at
                    // 14:00:00 with a target of 15:00, it is 1:00:00. A target equal to now gives
                    // zero.
                    if (currentTime > addTime)
                    {
                        TimeSpan tomorrowMidnight = new TimeSpan(24, 0, 0);
                        clockDuration = tomorrowMidnight.Subtract(currentTime - addTime);
                    }
                    else
                    {
                        clockDuration = addTime.Subtract(currentTime);
                    }

                    CountDown = clockDuration;
                }
                catch
                {
                    if (InvalidTimeSet != null)
                    {
                        InvalidTimeSet(this, new EventArgs());
                    }
                }
            }
            else if (TimerType != RVTimerType.ElapsedTimer && CountDown == new TimeSpan(0, 0, 0))
            {
                CountDown = _time;
            }
        }

        private void StartCountDown()
        {
            // Only an idle clock starts; calling this while running skips straight to marking the
            // clock initialized.
            if (CountDownState == START)
            {
                SetCountdownTime();

                if (TimerType == RVTimerType.ElapsedTimer)
                {
                    if (!IsInitialized)
                    {
                        // On the first start, an elapsed timer begins from the stored "Time";
                        // later starts resume from the current CountDown.
                        TimeSpan time = (TimeSpan)_timerValueDictionary["Time"];
                        CountDown = time;
                    }
                    // An elapsed timer already at or past its end time without overrun does not
                    // start, and because this returns early IsInitialized is left unchanged.
                    if (!OverRun && EndTimeTimeSpan != TimeSpan.Zero && CountDown >= EndTimeTimeSpan)
                        return;
                }
                _timer.Start();
                CountDownState = STOP;
                // Runs before IsInitialized is set below, so on a first start the remote text sent
                // is "No Limit".
                NotifyRemoteClockStartStop();
            }
            IsInitialized = true;
        }

        /// <summary>
        /// Each Notify method forwards to the matching delegate on the remote command handler
        /// singleton only when one is assigned, and identifies the clock by ClockIndex.
        /// </summary>
        private void NotifyRemoteClockStartStop()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockStartStop != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockStartStop(ClockIndex, IsRunning, TimeString);
        }

        private void NotifyRemoteClockReset()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockReset != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockReset(ClockIndex);
        }

        private void NotifyRemoteClockNameUpdate()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockNameUpdate != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockNameUpdate(ClockIndex, FieldName);
        }

        private void NotifyRemoteClockTypeUpdate()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockTypeUpdate != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockTypeUpdate(ClockIndex, TimerType);
        }

        private void NotifyRemoteClockFormatUpdate()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockFormatUpdate != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockFormatUpdate(ClockIndex, Meridiem);
        }

        private void NotifyRemoteClockOverrunUpdate()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockOverrunUpdate != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockOverrunUpdate(ClockIndex, OverRun);
        }

        private void NotifyRemoteClockDurationUpdate()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockDurationUpdate != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockDurationUpdate(ClockIndex, DurationString);
        }

        private void NotifyRemoteClockEndTimeUpdate()
        {
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockEndTimeUpdate != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockEndTimeUpdate(ClockIndex, EndTimeString);
        }

        private void StopCountDown()
        {
            // Stops only a running clock. CountDown keeps its value, so a later start resumes from
            // it.
            if (CountDownState == STOP)
            {
                _timer.Stop();
                CountDownState = START;
                NotifyRemoteClockStartStop();
            }
        }

        private void ResetCountdown()
        {
            // Unlike StopCountDown, this acts in any state and zeroes CountDown. IsInitialized
            // stays as it was, so a clock started before now shows 00:00:00 rather than "No
            // Limit".
            CountDown = System.TimeSpan.FromSeconds(0);
            CountDownState = START;
            _timer.Stop();
            NotifyRemoteClockReset();
        }

        private TimeSpan ConvertToCountDownToTimerFormat() 
        {
            parsedTime = new int[3];
            TimeSpan addTime = new TimeSpan();
            addTime = (TimeSpan)_timerValueDictionary["Time"];
            string value = _timerValueDictionary["Value"].ToString().Trim();
            TimeSpan convertedTime = new TimeSpan();

            // With no typed text, the stored Time is read as a time of day by shifting its fields
            // up: 0:00:07 becomes 7:00:00, 0:07:30 becomes 7:30:00, and a value that has hours is
            // used as it is.
            if (string.IsNullOrEmpty(value) || value.Equals("00:00"))
            {
                if (addTime.Hours == 0)
                {
                    if (addTime.Minutes == 0)
                        convertedTime = new TimeSpan(0, addTime.Seconds, 0, 0);
                    else
                        convertedTime = new TimeSpan(0, addTime.Minutes, addTime.Seconds, 0);
                }
                else
                    convertedTime = new TimeSpan(0, addTime.Hours, addTime.Minutes, addTime.Seconds);
            }
            else
            {
                // Typed text goes through ValidateTime, which fills parsedTime as hours, minutes
                // and seconds or throws; SetCountdownTime catches that exception.
                ValidateTime(value);

                convertedTime = new TimeSpan(0, parsedTime[0], parsedTime[1], parsedTime[2]);
            }
            return convertedTime;
        }

        private void ValidateTime(String timeString)
        {
            parsedTime = new int[3];
            // All-zero text is treated as empty, and empty text leaves parsedTime all zero and
            // skips the range checks.
            if (timeString.Equals("00:00") || timeString.Equals("00:00:00"))
                timeString = "";
            String[] timeArray = timeString.Split(new String[] { ":" }, StringSplitOptions.None);

            if (String.IsNullOrEmpty(timeArray[0]))
                return;

            // Up to three colon parts are parsed into parsedTime in order, and extra parts are
            // ignored. A non-numeric or empty part, as in "1:" or "a:30", throws.
            for (int i = 0; i < timeArray.Length && i < 3; i++)
            {
                if (!Int32.TryParse(timeArray[i], out parsedTime[i]))
                    throw new Exception("Invalid Format");
            }

            if (RVTimeMeridiemEnum.HRS == Meridiem)
            {
                // In HRS mode, a single nonzero part of up to four digits may be compact time. "7"
                // or "17" is an hour, "930" becomes 9:30, and "1745" or "0930" are divided by 100
                // into 17:45 and 9:30.
                if (timeArray.Length == 1 &&
                   parsedTime[0] != 0 && parsedTime[0].ToString().Length <= 4 && timeArray[0].Length <= 4)
                {
                    switch (timeArray[0].Length)
                    {
                        case 1:
                        case 2:
                            // H or HH format (no conversion necessary)
                            parsedTime[0] = parsedTime[0];
                            break;
                        case 3:
                            // Hmm format
                            Int32.TryParse(timeArray[0].Substring(0, 1), out parsedTime[0]);
                            Int32.TryParse(timeArray[0].Substring(1, 2), out parsedTime[1]);
                            break;
                        case 4:
                            // this value is an integer of the form XXXX, so the left-most two numbers are the hour
                            parsedTime[1] = parsedTime[0] % 100;
                            parsedTime[0] = parsedTime[0] / 100;
                            break;
                    }
                }
                // HRS accepts hours up to 23, and other meridiem modes accept at most 12. Minutes
                // and seconds must be at most 59 in both.
                if (parsedTime[0] > 23 || parsedTime[1] > 59 || parsedTime[2] > 59)
                    throw new Exception("Invalid Format");
            }
            else
            {
                if (parsedTime[0] > 12 || parsedTime[1] > 59 || parsedTime[2] > 59)
                    throw new Exception("Invalid Format");
            }
        }

        public void UpdateTimerValue(String time, Boolean throwExceptions = true) 
        {
            try
            {
                TimeSpan value = TimeSpan.MinValue;
                // Null or empty text changes nothing. One part is seconds, with everything from
                // the first "." on dropped, so "90.5" gives 0:01:30. Two parts are
                // minutes:seconds, and three or more use the first three as hours:minutes:seconds.
                // Empty parts count as zero.
                if (!String.IsNullOrEmpty(time))
                {
                    var splitTime = time.Split(new String[] { ":" }, StringSplitOptions.None);

                    if (splitTime.Length > 0)
                    {
                        switch (splitTime.Length)
                        {
                            case 1:
                                int index = splitTime[0].IndexOf(".", System.StringComparison.CurrentCulture);
                                if (index > 0)
                                    splitTime[0] = splitTime[0].Substring(0, index);

                                // Convert.ToInt16 limits each part to the Int16 range, so larger
                                // or non-numeric parts throw and are handled by the catch below.
                                value = new TimeSpan(0, 0, 0, (splitTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[0].ToString())), 0);
                                break;
                            case 2:
                                value = new TimeSpan(0, 0, (splitTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[0].ToString())), (splitTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[1].ToString())), 0);
                                break;
                            case 3:
                                value = new TimeSpan(0, (splitTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[0].ToString())), (splitTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[1].ToString())), (splitTime[2].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[2].ToString())), 0);
                                break;
                            default:
                                value = new TimeSpan(0, (splitTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[0].ToString())), (splitTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[1].ToString())), (splitTime[2].ToString() == string.Empty ? 0 : System.Convert.ToInt16(splitTime[2].ToString())), 0);
                                break;
                        }
                    }

                    // The dictionary is changed in place through the getter, which bypasses the
                    // TimerValueDictionary setter and its validation. The change event, and with
                    // it the remote duration update, is therefore raised explicitly.
                    TimerValueDictionary["Time"] = value;
                    TimerValueDictionary["Value"] = time;
                    OnPropertyChange("TimerValueDictionary");
                }
            }
            catch 
            {
                // With throwExceptions false, a parse failure is swallowed and the dictionary
                // keeps its previous entries.
                if (throwExceptions)
                    throw;
            }
        }

        protected override void OnPropertyChange(string propertyName)
        {
            // Maps selected property names to remote notifications before raising the base event;
            // names not listed, such as CountDown or CountDownState, only reach the base.
            switch (propertyName)
            {
                case "FieldName":
                    NotifyRemoteClockNameUpdate();
                    break;
                case "TimerType":
                    NotifyRemoteClockTypeUpdate();
                    break;
                case "TimerValueDictionary":
                    NotifyRemoteClockDurationUpdate();
                    break;
                case "EndTime":
                    NotifyRemoteClockEndTimeUpdate();
                    break;
                case "Meridiem":
                    NotifyRemoteClockFormatUpdate();
                    break;
                case "OverRun":
                    NotifyRemoteClockOverrunUpdate();
                    break;
            }

            base.OnPropertyChange(propertyName);
        }

        public TimeSpan FloorTime(Int64 ticks, Int32 precision)
        {
            // Rounds ticks down to a multiple of 10^(7 − precision), keeping precision digits of
            // fractional seconds at 10,000,000 ticks per second. For example, 12,345,678 ticks at
            // precision 1 use a step of 1,000,000 and give 12,000,000 ticks, or 1.2 s. Negative
            // precision returns zero.
            if (precision < 0)
                return TimeSpan.Zero;

            var digits = Math.Pow(10, 7 - precision);
            return new TimeSpan((Int64)Math.Floor(1.0 * ticks / digits) * (Int64)digits);
        }

        public TimeSpan CeilTime(Int64 ticks, Int32 precision)
        {
            // Uses the same step as FloorTime but rounds up: 12,345,678 ticks at precision 1 give
            // 13,000,000 ticks, or 1.3 s. Precision 7 uses a step of 1 and returns the ticks
            // unchanged.
            if (precision < 0)
                return TimeSpan.Zero;

            var digits = Math.Pow(10, 7 - precision);
            return new TimeSpan((Int64)Math.Ceiling(1.0 * ticks / digits) * (Int64)digits);
        }
    }
}
