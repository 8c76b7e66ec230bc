/*
 * Holds the saved set of countdown clocks and their shared date and time display settings as one
 * lazily created instance. GetInstance creates it on first use through Load, which reads the
 * serialized document from the countdown timer path. If that read fails or yields nothing, Load
 * falls back to three default clocks with Short date and HHMM time formats. Adding or deleting
 * clocks saves the document, raises PropertyChanged for bound listeners and calls the remote
 * handler's clock callback. The clock list is capped at MAX_CLOCKS, and a flag blocks further
 * additions until a deletion brings the count back under the cap.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Timers;

using System.Windows;
using ProPresenter.Common;
using ProPresenter.DO.DBEngine;
using ProPresenter.DO.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.BO.Tools.ProRemote;

namespace ProPresenter.BO.Tools.TimerControl
{
	[KnownType(typeof(RVTimerPlaceholder))]
	[DataContract]
    public class RVTimerControlDocument : INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by Load and Save, which use the same file path.
		/// </summary>
		static RVSerializer<RVTimerControlDocument> _RVSerializer =
			new RVSerializer<RVTimerControlDocument>();

		private const int MAX_CLOCKS = 16;

		private bool _autoStart;
		[DataMember]
		public bool AutoStart
		{
			get { return _autoStart; }
			set {
					_autoStart = value;
					OnPropertyChange("AutoStart");
				}
		}

		private bool _is24HourClock;
		[DataMember]
		public bool Is24HourClock
		{
			get { return _is24HourClock; }
			set
			{
				_is24HourClock = value;
				OnPropertyChange("Is24HourClock");
			}
		}

		private RVObservableCollection<RVTimerPlaceholder>
			_countdownTimers;
		[DataMember]
		public RVObservableCollection<RVTimerPlaceholder>
			CountdownTimers
		{
			get { return _countdownTimers; }
			set
			{
                // Moves the change handler from the old list to the new one so that only the
                // current list reports additions and removals; null is accepted on either side.
                if (_countdownTimers != null)
                    _countdownTimers.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_countdownTimers_CollectionChanged);
                _countdownTimers = value;
                if (_countdownTimers != null)
                    _countdownTimers.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_countdownTimers_CollectionChanged);
                OnPropertyChange("CountdownTimers");
                RemoteNotifyClockDeleteAdd();
            }
		}

        /// <summary>
        /// Raised for changes to the current list; it re-announces NumClocks and tells remote
        /// observers.
        /// </summary>
        void _countdownTimers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChange("NumClocks");
            RemoteNotifyClockDeleteAdd();
        }

        public int NumClocks
        {
            get { return CountdownTimers.Count; }
        }

        private RVDateFormatType _dateFormat;
        [DataMember]
        public RVDateFormatType DateFormat
        {
            get { return _dateFormat; }
            set {
                _dateFormat = value;
                OnPropertyChange("DateFormat");
            }
        }

        private RVTimeFormatType _timeFormat;
        [DataMember]
        public RVTimeFormatType TimeFormat
        {
            get { return _timeFormat; }
            set
            {
                _timeFormat = value;
                OnPropertyChange("TimeFormat");
            }
        }

        /// <summary>
        /// Set when an add is tried at the cap and cleared by DeleteClock; it is not a DataMember,
        /// so it is not saved.
        /// </summary>
        bool _isMaxClocks;
        int _numCreatedClocks;
		public int _numClocks;

		#region Timer ControlInstance Methods
		static RVTimerControlDocument _timerControlDocument;
		/// <summary>
		/// Private, so instances come only from Load or from the serializer.
		/// </summary>
		private RVTimerControlDocument()
		{
            _isMaxClocks = false;
		}

		#region Singleton

		public static RVTimerControlDocument GetInstance()
		{
            // Double-checked lock: the outer test avoids locking once the instance exists, and the
            // inner test stops two threads that both saw null from loading twice.
            if (_timerControlDocument == null)
            {
                lock (_syncLock)
                {
                    if (_timerControlDocument == null)
                        _timerControlDocument = RVTimerControlDocument.Load();
                }
            }
			return RVTimerControlDocument._timerControlDocument;
		}

		static object
			_syncLock = new Object();
		#endregion

		#region Serialize/De-Serialize

        /// <summary>
        /// Load assigns the static instance itself, so calling it directly replaces the instance
        /// GetInstance returned earlier.
        /// </summary>
        public static RVTimerControlDocument Load()
		{
			try
			{
				_timerControlDocument = _RVSerializer.Load(GarroNexDataFolders.Instance.CountdownTimerPath);
			}
			catch (Exception ex)
			{
				// The error is logged and not rethrown; the finally block then supplies defaults.
				RVLogManager.Logger.Error(ex.ToString());
			}
			finally
			{
				// A null result, from an exception or an empty read, gets a new document with
				// default clocks; the formats are set through their fields, so no change event
				// fires for them.
				if (_timerControlDocument == null)
				{
					_timerControlDocument = new RVTimerControlDocument();
					_timerControlDocument.LoadDefaultTimers();
					_timerControlDocument._dateFormat = RVDateFormatType.Short;
					_timerControlDocument._timeFormat = RVTimeFormatType.HHMM;
				}
				else
					InitializeTimers();
			}
			return _timerControlDocument;
		}

		/// <summary>
		/// Runs only for documents read from disk and lets each loaded placeholder set itself up.
		/// </summary>
		static void InitializeTimers()
		{
			foreach (var timer in _timerControlDocument._countdownTimers)
			{
				timer.InitializeTimer();
			}
		}

		public void Save()
		{
			_RVSerializer.Save(this, GarroNexDataFolders.Instance.CountdownTimerPath);
		}

		#endregion

		public void ResetAllTimers()
		{
			foreach (var timer in CountdownTimers)
			{
				// Reset passes null as the command parameter, while Start and Stop pass this
				// document.
				timer.ResetCountdownCommand.Execute(null);
			}
		}

		public void StartAllTimers()
		{
			foreach (var timer in CountdownTimers)
			{
				timer.StartCountdownCommand.Execute(this);
			}
		}

		public void StopAllTimers()
		{
			foreach (var timer in CountdownTimers)
			{
				timer.StopCountdownCommand.Execute(this);
			}
		}
		/// <summary>
		/// At the cap it warns and sets the flag; otherwise it appends a zero-length countdown
		/// clock named after its position (with 3 clocks the new one is "New Clock 4"), then saves
		/// and notifies.
		/// </summary>
		public void AddExtraClocks()
		{
			TimeSpan duration = new TimeSpan(0, 0, 0);
			
			if (NumClocks >= MAX_CLOCKS)
			{
				string msg = Properties.Resources.MAX_CLOCK_WARNING;

				MessageBox.Show(msg, "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
				this._isMaxClocks = true;
			}
			int numClocks = _countdownTimers.Count();
			// Both the flag and a fresh count must allow the add, so once the flag is set, adds
			// stay blocked until DeleteClock clears it.
			if (this._isMaxClocks != true && numClocks < MAX_CLOCKS)
			{
  				this._countdownTimers.Add(new RVTimerPlaceholder(
                    string.Format("New Clock {0}", numClocks + 1),
					RVTimerType.CountDownTimer,
					RVTimeMeridiemEnum.PM,
					duration, false));

                OnPropertyChange("CountdownTimers");
				
                Save();
                RemoteNotifyClockDeleteAdd();
			}
		}

		public void DeleteClock(int index)
		{
			// Only negative indexes are filtered here; they skip removal but still refresh the cap
			// flag and the notifications.
			if (index >= 0)
			{
				// A running clock is stopped before it is removed.
				if (_countdownTimers[index].IsRunning)
				{
					this._countdownTimers[index].StopCountdownCommand.Execute(null);
				}
				this._countdownTimers.RemoveAt(index); 
                Save();
			}

			if (NumClocks < MAX_CLOCKS)
            {
				this._isMaxClocks = false;
            }
			OnPropertyChange("CountdownTimers");
            RemoteNotifyClockDeleteAdd();
        }

        /// <summary>
        /// Default clock names come from resources and are read in field initializers before the
        /// constructor body runs, so LoadDefaultTimers can use them.
        /// </summary>
        string COUNTDOWNTIMER_1 = Properties.Resources.COUNTDOWN_1;
        string COUNTDOWNTIMER_2 = Properties.Resources.COUNTDOWN_2;
        string COUNTDOWNTIMER_3 = Properties.Resources.COUNTDOWN_3;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChange(string propItem)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propItem));
        }

		/// <summary>
		/// Assigns the list through the property so the change handler is attached, adds one
		/// zero-length PM clock of each timer type, and saves at once so the next Load finds them
		/// on disk.
		/// </summary>
		void LoadDefaultTimers()
		{
			TimeSpan duration =
				new TimeSpan(0, 0, 0);

			CountdownTimers =
				new RVObservableCollection<RVTimerPlaceholder>();

			_countdownTimers.Add(new RVTimerPlaceholder(COUNTDOWNTIMER_1,
				RVTimerType.CountDownTimer,
				RVTimeMeridiemEnum.PM, duration, false));

            _countdownTimers.Add(new RVTimerPlaceholder(COUNTDOWNTIMER_2,
				RVTimerType.CountDownToTimer, 
				RVTimeMeridiemEnum.PM, duration, false));

            _countdownTimers.Add(new RVTimerPlaceholder(COUNTDOWNTIMER_3,
                RVTimerType.ElapsedTimer,
                RVTimeMeridiemEnum.PM, duration, false));

			Save();
            RemoteNotifyClockDeleteAdd();
		}

        /// <summary>
        /// Tell the remote observers that clocks have been Added/Deleted
        /// </summary>
        void RemoteNotifyClockDeleteAdd()
        {
            // The remote callback is optional; with none assigned, no notification is sent.
            if (RVRemoteCommandHandler.Instance.RemoteNotifyClockDeleteAdd != null)
                RVRemoteCommandHandler.Instance.RemoteNotifyClockDeleteAdd();
        }
		#endregion
	}
}
