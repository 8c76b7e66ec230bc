/*
 * Holds the details of one crash report: the exception text, stack and type, plus the user's
 * description and contact fields. It is a data contract whose setters raise PropertyChanged, so a
 * form can bind to it. A report is written in one of two places: under the roaming
 * application-data folder with a name the caller builds, or to the path held in the general
 * preferences. The static CrashInfo property reads back from that preference path, and Remove
 * deletes the file there. One static serializer is shared by every load and save.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

using System.IO;
using System.Runtime.Serialization;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.DO.Serialization;


namespace ProPresenter.BO.Logging
{
    [DataContract(Name = "RVCrashInfo")]
    public class RVCrashInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Loaded lazily on first read. When Load finds no file it returns null, so the field stays
        /// null and each later read tries the disk again until a report exists. Once one loads, the
        /// same instance is returned from then on.
        /// </summary>
        public static RVCrashInfo CrashInfo
        {
            get
            {
                if (_crashInfo == null)
                {
                    _crashInfo = Load();
                }
                return _crashInfo;
            }
        }

        /// <summary>
        /// Each setter raises PropertyChanged with the property's own name, even when the value is
        /// unchanged. The string must match the property name or bound views will not refresh.
        /// </summary>
        [DataMember]
        public string ErrorDescription
        {
            get
            {
                return _errorDescription;
            }
            set
            {
                _errorDescription = value;
                OnPropertyChange("ErrorDescription");
            }
        }

        [DataMember]
        public string ErrorStack
        {
            get
            {
                return _errorStack;
            }
            set
            {
                _errorStack = value;
                OnPropertyChange("ErrorStack");
            }
        }

        [DataMember]
        public string ErrorType
        {
            get
            {
                return _errorType;
            }
            set
            {
                _errorType = value;
                OnPropertyChange("ErrorType");
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChange("Name");
            }
        }

        [DataMember]
        public string EMail
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
                OnPropertyChange("EMail");
            }
        }

        [DataMember]
        public string PhoneNo
        {
            get
            {
                return _phone;
            }
            set
            {   
                _phone = value;
                OnPropertyChange("PhoneNo");
            }
        }

        /// <summary>
        /// These start as empty strings, so a report built through a constructor exposes no null
        /// for a field the caller never set.
        /// </summary>
        string _errorDescription = string.Empty;
        string _errorStack = string.Empty;
        string _errorType = string.Empty;
        string _name = string.Empty;
        string _email = string.Empty;
        string _phone = string.Empty;
        
        public RVCrashInfo()
        {
            Initialize();
        }

        public RVCrashInfo(string stack)
            : this()
        {
            ErrorStack = stack;
        }

        /// <summary>
        /// The chain runs parameterless, then stack, then this body. Initialize's default text is
        /// set first and then replaced by description. If description is null, ErrorDescription
        /// ends up null rather than the default.
        /// </summary>
        public RVCrashInfo(string stack, string description)
            : this(stack)
        {
            ErrorDescription = description;

        }

        private void Initialize()
        {
            // The default is a fill-in template for the user to overwrite with the steps that led
            // to the crash.
            string defaultDescription = "I was doing the following at the time of the crash:\r\n\n- Step One\r\n- Step Two\r\n- ...";
            ErrorDescription = defaultDescription;
        }

        
        /// <summary>
        /// Writes under the roaming application-data folder in MelvoVio\ProPresenter4\CrashReport,
        /// using the name built by RVLogManager.
        /// </summary>
        internal void Save(string filename)
        {
           
            // The path is the roaming application-data folder, then fixed vendor and product
            // subfolders, then CrashReport, then filename. No folder is created here.
            // RVLogManager.SaveCrashReport supplies a name built from a timestamp, machine and
            // user.
            StringBuilder path = new StringBuilder();
            path.Append(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            path.Append("\\MelvoVio\\ProPresenter4\\");
			path.Append("CrashReport\\");
            path.Append(filename);
            string savePath = path.ToString();
            _RVSerializer.Save(this, savePath);
        }

        /// <summary>
        /// Writes to the report path from the general preferences and does nothing when that path
        /// is empty. Any exception, whether from reading preferences or from serializing, is
        /// swallowed, so a failed save leaves no trace.
        /// </summary>
        public void Save()
        {
            try
            {
                RVPreferences prefs = RVPreferences.GetInstance();
                if (prefs != null && prefs.General != null && !prefs.General.CrashReportPath.Equals(string.Empty))
                {
                    _RVSerializer.Save(this, prefs.General.CrashReportPath);
                }
            }
            catch
            {
                
            }


        }
        /// <summary>
        /// Deletes the file at the preference path if it exists; this is the same file Load reads.
        /// Unlike Save, failures here are not caught and reach the caller.
        /// </summary>
        public static void Remove()
        {
            RVPreferences prefs = RVPreferences.GetInstance();
            if (prefs != null && prefs.General != null && !prefs.General.CrashReportPath.Equals(string.Empty))
            {
                if (File.Exists(prefs.General.CrashReportPath))
                    File.Delete(prefs.General.CrashReportPath);
            }
        }

        private static RVCrashInfo _crashInfo = null;
        private static RVSerializer<RVCrashInfo> _RVSerializer = new RVSerializer<RVCrashInfo>();
        /// <summary>
        /// Returns null when the preferences, the general section or the path is missing, or when
        /// the file does not exist. Errors from the serializer itself are not caught here.
        /// </summary>
        private static RVCrashInfo Load()
        {
            RVCrashInfo loadedInfo = null;
            RVPreferences prefs = RVPreferences.GetInstance();
            if (prefs != null && prefs.General != null && prefs.General.CrashReportPath != null && System.IO.File.Exists(prefs.General.CrashReportPath))
            {
               loadedInfo = _RVSerializer.Load(prefs.General.CrashReportPath);
            }
            return loadedInfo;
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        protected void OnPropertyChange(string propItem)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propItem));
            }
        }
    }
}
