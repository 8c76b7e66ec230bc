/*
 * Keeps one shared set of DVD preferences, stored in a preferences file with a ".Backup" copy
 * beside it, and runs background workers that keep a video DVD spinning. GetInstance creates the
 * instance on first use through Load, and Reload copies file values into that same instance.
 * Setting PreventDVDSpinDown or inserting a volume starts PreventSpinDown on a thread-pool thread.
 * That worker finds a CD-ROM drive holding a VIDEO_TS folder, opens the raw device and reads from
 * it in a loop. A shared counter makes each new worker stop the older one.
 */
using Microsoft.Win32.SafeHandles;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;

namespace ProPresenter.BO.Common.Preferences
{
    [DataContract]
    public class RVPreferencesDVD : INotifyPropertyChanged
    {
        #region PrivateVariable

        /// <summary>
        /// Each Save, SavePreviousPreferences and Load goes through this one serializer, and there
        /// is a single path for the main file.
        /// </summary>
        private static RVSerializer<RVPreferencesDVD> _serializer = new RVSerializer<RVPreferencesDVD>();
        private static readonly string DVD_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "DVDPreferences.pro6pref");

        #endregion // PrivateVariable

        #region SingletonVariable

        /// <summary>
        /// Volatile so the unlocked null check in GetInstance sees an instance that is fully
        /// assigned once another thread publishes it.
        /// </summary>
        private static volatile RVPreferencesDVD _instance;
        private static object syncRoot = new Object();

        #endregion // SingletonVariable

        #region StaticVariable

        private static string _dvdDriveName = string.Empty;
        /// <summary>
        /// Static monitor shared by every instance, but Load wires its insertion event only to the
        /// singleton.
        /// </summary>
        private static RVDVDMediaMonitor _dvdMonitor = new RVDVDMediaMonitor();
        private bool _disableDVDPlaybackFeature;
        private bool _preventDVDSpinDown;
        private double _handBrakeInstallProgress;
        private bool? _isHandBrakeInstalled;
        private DriveInfo _dvdVideoDriveInfo; //DVD Monitoring Service 
        /// <summary>
        /// Generation counter for spin-down workers. Each worker takes the value after its own
        /// increment and loops only while that value is still current.
        /// </summary>
        private int _spinDownWorker;

        #endregion // StaticVariable

        #region PublicMemberVariables

        [DataMember]
        public bool DisableDVDPlaybackFeature
        {
            get { return _disableDVDPlaybackFeature; }
            set
            {
                _disableDVDPlaybackFeature = value;
                OnPropertyChanged("DisableDVDPlaybackFeature");
            }
        }

        [DataMember]
        public bool PreventDVDSpinDown
        {
            get { return _preventDVDSpinDown; }
            set
            {
                _preventDVDSpinDown = value;
                // Every assignment queues a worker that replaces any running one, which exits when
                // it next checks. With false the new worker returns at once.
                var worker = new Action(PreventSpinDown);
                worker.BeginInvoke(null, null);
                OnPropertyChanged("PreventDVDSpinDown");
            }
        }

        public double HandBrakeInstallProgress
        {
            get { return _handBrakeInstallProgress; }
            set
            {
                _handBrakeInstallProgress = value;
                OnPropertyChanged("HandBrakeInstallProgress");
            }
        }

        /// <summary>
        /// Null means not checked yet. The first read caches whether HandBrakeCLI.exe exists in the
        /// DVD data folder, and a later set replaces that cached answer without checking the disk
        /// again.
        /// </summary>
        public bool IsHandBrakeInstalled
        {
            get
            {
                if ( !_isHandBrakeInstalled.HasValue )
                {
                    _isHandBrakeInstalled = File.Exists( Path.Combine( GarroNexDataFolders.Instance.DvdDataPath, "HandBrakeCLI.exe" ) );
                }
                return _isHandBrakeInstalled.Value;
            }
            set
            {
                _isHandBrakeInstalled = value;
                OnPropertyChanged("IsHandBrakeInstalled");
            }
        }
        #endregion // PublicMemberVariables

        #region PrivateMemberFunctions

        private RVPreferencesDVD()
        {
            SetDefaults();
        }

        internal void SetDefaults()
        {
            DisableDVDPlaybackFeature = false;
        }

        internal void SavePreviousPreferences()
        {
            _serializer.Save(this, DVD_PREFS_PATH + ".Backup");
        }

        internal void Save()
        {
            _serializer.Save(this, DVD_PREFS_PATH);
        }

        private static void Load()
        {
            PreferencesValidationUtility.CheckValidSchemaAndRollbackIfRequired(DVD_PREFS_PATH);
            var dvdPrefs = _serializer.Load(DVD_PREFS_PATH);
            // On first load the deserialized object becomes the singleton. On later loads its
            // values are copied into the existing object, so references and PropertyChanged
            // subscribers held elsewhere stay valid.
            if (_instance == null)
            {
                _instance = dvdPrefs;

                //This code fails when instance is serialized from a very old version file
                if (_instance == null)
                {
                    _instance = new RVPreferencesDVD();
                }

                // Removing the handler before adding it keeps the handler from being subscribed
                // twice.
                _dvdMonitor.OnVolumeInserted -= _instance.DvdMonitorOnVolumeInsertion;
                _dvdMonitor.OnVolumeInserted += _instance.DvdMonitorOnVolumeInsertion;
            }
            else
            {
                RVBOHelper.CopyProperties(dvdPrefs, _instance, true);
                // The copied-from object gets its spin-down flag cleared after the copy, and only
                // the singleton is used afterward.
                if (dvdPrefs != null)
                    dvdPrefs._preventDVDSpinDown = false;
            }
        }

        public static void LoadPreviousPreferences()
        {
            RVPreferencesDVD dvdPrefs = new RVPreferencesDVD();
            // The backup is applied only when both it and the singleton exist. If either is null,
            // nothing changes.
            dvdPrefs = _serializer.Load(DVD_PREFS_PATH + ".Backup");
            if (dvdPrefs != null && _instance != null)
            {
                RVBOHelper.CopyProperties(dvdPrefs, _instance, true);
            }
            if (dvdPrefs != null)
                dvdPrefs._preventDVDSpinDown = false;
        }

        /// <summary>
        /// Scans every drive and picks the first ready CD-ROM drive that has a VIDEO_TS folder at
        /// its root. It stores that DriveInfo for the worker and returns its root, for example
        /// "D:\", or an empty string when no drive matches.
        /// </summary>
        private string GetDVDDriveName()
        {
            _dvdVideoDriveInfo = null;
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.IsReady && drive.DriveType == DriveType.CDRom)
                {
                    string testDir = drive.RootDirectory + @"\VIDEO_TS";
                    if (Directory.Exists(testDir))
                    {
                        _dvdVideoDriveInfo = drive;
                        break;
                    }
                }
            }

            if (_dvdVideoDriveInfo != null)
                return _dvdVideoDriveInfo.RootDirectory.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Win32 CreateFile, used to open the DVD device itself instead of a file on it.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        internal static extern SafeFileHandle CreateFile(
        string lpFileName,
        System.IO.FileAccess dwDesiredAccess,
        System.IO.FileShare dwShareMode,
        uint lpSecurityAttributes,
        System.IO.FileMode dwCreationDisposition,
        int flagsAndAttributes,
        uint hTemplateFile
        );

        private void PreventSpinDown()
        {
            // Claims a new generation before doing anything else. This makes any older worker's
            // value stale, so that worker leaves its loop on its next check.
            int worker = Interlocked.Increment(ref _spinDownWorker);
            _dvdDriveName = GetDVDDriveName();

            try
            {
                if (!PreventDVDSpinDown)
                    return;

                if (string.IsNullOrEmpty(_dvdDriveName))
                    return;

                // Builds the device path from the drive letter and colon. For example, "D:\"
                // becomes "\\.\D:".
                string dvdHandleName = @"\\.\" + _dvdDriveName.Substring(0, 2);

                SafeFileHandle drvHandle = null;
                
                if (_dvdVideoDriveInfo != null && _dvdVideoDriveInfo.IsReady)
                {
                    drvHandle = CreateFile(dvdHandleName,
                        FileAccess.Read, FileShare.Read,
                        0, FileMode.Open, 3, 0);
                }
                
                if (drvHandle != null)
                {
                    using (Stream fs = new FileStream(drvHandle, FileAccess.Read))
                    {
                        while (true)
                        {
                            // Stops when the preference is switched off or a newer worker has
                            // taken over. Without this check, two workers could read the drive at
                            // the same time.
                            if (!PreventDVDSpinDown || worker != Volatile.Read(ref _spinDownWorker))
                                break;
                            
                            if (fs != null && _dvdVideoDriveInfo != null && _dvdVideoDriveInfo.IsReady)
                            {
                                // Reads in bursts of 5000 bytes. When the drive stops being ready,
                                // the loop keeps spinning without reading until the preference or
                                // the generation changes.
                                for (int i = 0; i < 5000; i++)
                                {
                                    fs.ReadByte();
                                }
                            }
                        }
                    }
                }
            }
            catch (NotSupportedException)
            {
            }
            catch (System.IO.IOException)
            {
            }
        }

        #endregion // PrivateMemberFunctions

        #region PublicMemberFunctions

        public static RVPreferencesDVD GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    // The second check inside the lock stops two threads that both saw null from
                    // each running Load.
                    if (_instance == null)
                    {
                        Load();
                    }
                }
            }

            return _instance;
        }

        public static void Reload()
        {
            lock (syncRoot)
            {
                // Always reloads, even when an instance exists, so the current file values are
                // copied into the live object.
                Load();
            }
        }

        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
            }
        }

        #endregion // PublicMemberFunctions

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local keeps the null check and the call on the same list
            // of subscribers, even if another thread unsubscribes in between.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        public void DvdMonitorOnVolumeInsertion(int monitor)
        {
            // A newly inserted disc may be a different drive, so a fresh worker rescans the
            // drives. Its increment retires the worker that held the old handle.
            if (PreventDVDSpinDown)
                new Action(PreventSpinDown).BeginInvoke(null, null);
        }

        #endregion // INotifyPropertyChanged Members
    }
}
