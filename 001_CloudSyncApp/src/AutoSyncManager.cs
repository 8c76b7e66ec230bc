/*
 * Starts cloud syncs automatically. After InitializeAutoSync runs with the Automatic frequency, a
 * shared timer fires every minute. On each tick it compares the stored last-sync time with the
 * hourly or daily interval from the preferences and calls CloudSyncManager.StartSync once that
 * interval has passed. Preferences are fetched again on every tick, so changing the frequency or
 * interval affects the next check without restarting the timer.
 */
using System;
using System.Timers;
using CloudSyncApp.UserInterface;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Enum;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Common;

namespace CloudSyncApp
{
    public class AutoSyncManager
    {
        /// <summary>
        /// Tick period in milliseconds (one minute). A tick only checks elapsed time, so a due sync
        /// starts up to a minute after its interval ends.
        /// </summary>
        private const int TIMEOUT = 60000;

        private static volatile AutoSyncManager _instance;

        private static volatile object _lockObject = new object();

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static AutoSyncManager Instance
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each constructing
                // one.
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new AutoSyncManager();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Created in the static constructor, so the Elapsed handler is attached exactly once,
        /// however often InitializeAutoSync is called.
        /// </summary>
        private static Timer SyncTimer { get; set; }

        static AutoSyncManager()
        {
            SyncTimer = new Timer();
            SyncTimer.Elapsed += new ElapsedEventHandler(SyncTimer_Elapsed);            
        }

        /// <summary>
        /// Does nothing and leaves the timer as it is unless the frequency preference is Automatic.
        /// </summary>
        internal void InitializeAutoSync(bool startSyncImmediately = false)
        {
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            if (preferences.FrequencyOptions == RVFrequencyOptions.Automatic)
            {
                if (startSyncImmediately)
                {
                    CloudSyncManager.StartSync();
                }

                // start timer for 1 min so that we can check whether the interval duration is lapsed
                SyncTimer.Interval = TIMEOUT;
                // System.Timers.Timer repeats by default (AutoReset is true), so this one start
                // gives a check every minute; its Elapsed handler runs on a thread-pool thread.
                SyncTimer.Start();
            }
        }

        private static void SyncTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Checked again on every tick because the preference may have been switched away from
            // Automatic after the timer started; in that case the tick does nothing.
            if (PreferencesCloud.FrequencyOptions == RVFrequencyOptions.Automatic)
            {
                if (PreferencesCloud.IntervalValues == RVIntervalValues.Hourly)
                {
                    var currentTime = DateTime.Now;
                    // For example, a last sync at 10:00 and a tick at 11:00:30 give 1h 0m 30s,
                    // which is more than one hour, so a sync starts. At exactly one hour it waits
                    // for the next tick.
                    if (currentTime.Subtract(LastSyncTime) > TimeSpan.FromHours(1))
                    {
                        CloudSyncManager.StartSync();
                    }
                }
                else if (PreferencesCloud.IntervalValues == RVIntervalValues.Daily)
                {
                    // The same test with a 24-hour window. Interval values other than Hourly and
                    // Daily never start a sync.
                    if (DateTime.Now.Subtract(LastSyncTime) > TimeSpan.FromDays(1))
                    {
                        CloudSyncManager.StartSync();
                    }
                }                
            }
        }

        private static RVPreferencesCloud PreferencesCloud
        {
            get { return RVPreferencesCloud.GetInstance(); }
        }

        private static DateTime LastSyncTime
        {
            get
            {
                string lastSyncTimeValue = GarroNexDataFolders.GetStoredLastSyncDate();
                DateTime dateTime;
                // The stored string is parsed with the current culture's date rules.
                if (DateTime.TryParse(lastSyncTimeValue, out dateTime))
                {
                    return dateTime;
                }

                // A missing or unparsable value gives MinValue, so the elapsed time exceeds either
                // interval and the next tick syncs.
                return DateTime.MinValue;      
            }
        }
    }
}
