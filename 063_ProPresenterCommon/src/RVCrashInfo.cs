/*
 * Holds one crash report as bindable properties and moves it to and from disk with a data-contract
 * serializer. The static CrashInfo loads the saved report once and caches it. Remove deletes the
 * file and clears the cache, so the next read checks the disk again. A new report starts with
 * template description text and the exception text from RVLogManager. Save writes the report read
 * at the next start, while Save(string) writes extra named copies into the repository folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common.Serializer;

namespace ProPresenter.Common
{
    /// <summary>
    /// Crash report persisted by data-contract serialization in the program's crash report folder;
    /// it carries the exceptions logged during the run.
    /// </summary>
    [DataContract(Name = "RVCrashInfo")]
    public class RVCrashInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Cache for CrashInfo; while no file exists it stays null and the load is tried again on
        /// each read.
        /// </summary>
        private static RVCrashInfo _crashInfo;
        /// <summary>
        /// A single serializer is shared by every load and save.
        /// </summary>
        private static readonly RVSerializer<RVCrashInfo> _serializer = new RVSerializer<RVCrashInfo>();

        private string _errorDescription = string.Empty;
        private string _errorStack = string.Empty;
        private string _errorType = string.Empty;
        private string _name = string.Empty;
        private string _email = string.Empty;
        private string _phone = string.Empty;
        private string _loggedExceptions = string.Empty;

        /// <summary>
        /// The saved report, loaded on first use; null while no report file exists.
        /// </summary>
        public static RVCrashInfo CrashInfo
        {
            get
            {
                if (_crashInfo == null)
                    _crashInfo = Load();
                return _crashInfo;
            }
        }

        /// <summary>
        /// Each setter raises PropertyChanged with its own property name, so bound views refresh.
        /// </summary>
        [DataMember]
        public string ErrorDescription { get { return _errorDescription; } set { _errorDescription = value; OnPropertyChange("ErrorDescription"); } }

        [DataMember]
        public string ErrorStack { get { return _errorStack; } set { _errorStack = value; OnPropertyChange("ErrorStack"); } }

        [DataMember]
        public string ErrorType { get { return _errorType; } set { _errorType = value; OnPropertyChange("ErrorType"); } }

        [DataMember]
        public string Name { get { return _name; } set { _name = value; OnPropertyChange("Name"); } }

        [DataMember]
        public string EMail { get { return _email; } set { _email = value; OnPropertyChange("EMail"); } }

        [DataMember]
        public string PhoneNo { get { return _phone; } set { _phone = value; OnPropertyChange("PhoneNo"); } }

        [DataMember]
        public string LoggedExceptions { get { return _loggedExceptions; } set { _loggedExceptions = value; OnPropertyChange("LoggedExceptions"); } }

        public RVCrashInfo()
        {
            // Template text prefilled so a new report never starts with an empty description.
            ErrorDescription = "I was doing the following at the time of the crash:\r\n\n- Step One\r\n- Step Two\r\n- ...";
            // The logged exception's text is copied at construction, so exceptions logged later do
            // not update this report.
            if (RVLogManager.LoggedException != null)
                LoggedExceptions = RVLogManager.LoggedException.ToString();
        }

        public RVCrashInfo(string stack)
            : this()
        {
            // The chained default constructor runs first, so the template and logged exceptions
            // are set before the stack.
            ErrorStack = stack;
        }

        /// <summary>
        /// Writes a separate report under the given file name into the crash report folder.
        /// </summary>
        internal void Save(string filename)
        {
            // Unlike Save(), errors here propagate to the caller.
            _serializer.Save(this, Path.Combine(GarroNexDataFolders.Instance.CrashReportRepoPath, filename));
        }

        /// <summary>
        /// Writes the report that the crash reporter shows at the next start; failures are ignored.
        /// </summary>
        public void Save()
        {
            try
            {
                // Any exception is swallowed, so a failing save during a crash raises no second
                // error.
                _serializer.Save(this, GarroNexDataFolders.Instance.CrashReportPath);
            }
            catch
            {
            }
        }

        public static void Remove()
        {
            string path = GarroNexDataFolders.Instance.CrashReportPath;
            if (File.Exists(path))
                File.Delete(path);
            // Clearing the cache makes the next CrashInfo read look at the disk again, which now
            // gives null.
            _crashInfo = null;
        }

        private static RVCrashInfo Load()
        {
            string path = GarroNexDataFolders.Instance.CrashReportPath;
            // No file gives null rather than a new report; errors from a damaged file are not
            // caught here.
            return File.Exists(path) ? _serializer.Load(path) : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChange(string propItem)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propItem));
        }
    }
}
