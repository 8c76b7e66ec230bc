/*
 * Gathers facts about the running machine into rows that each pair a detail name with the measured
 * value and a fixed requirement text, and also exposes attributes of the assembly for display. The
 * constructor creates the row list and fills it once: WMI queries supply the operating system,
 * memory, video controller and monitor data, and the registry supplies the processor name. Rows
 * are appended in the order the fill steps run. One shared try block covers all the steps, so a
 * step that throws stops the steps after it but keeps the rows already added. The attribute
 * accessors read the executing assembly on every get and keep no state.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Reflection;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVAboutProPresenterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Rows bound for display. The constructor's fill steps add to this field directly, so
        /// filling raises no SystemInformation change event.
        /// </summary>
        private RVObservableCollection<RVSystemInfoItem> _systemInformation;

        public RVAboutProPresenterViewModel()
        {
            _systemInformation = new  RVObservableCollection<RVSystemInfoItem>();
            FillSystemInfo();
        }

        public RVObservableCollection<RVSystemInfoItem> SystemInformation
        {
            get { return _systemInformation; }
            // Only replacing the whole list raises the change event here; rows added to the
            // existing list do not pass through this setter.
            set
            {
                _systemInformation = value;
                OnPropertyChange("SystemInformation");
            }
        }

        #region AssemblyAttributes Accessors

        public string AssemblyTitle
        {
            get
            {
                // GetExecutingAssembly is the assembly that holds this class, so these values
                // describe that assembly and not the host's entry assembly.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // A missing title or an empty one falls through to the file name.
                    if (titleAttribute != null && titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // CodeBase is a URI string, and only its last segment is kept, without the
                // extension. For example, a code base ending in Plugin.dll gives Plugin.
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
        public string AssemblyVersionText
        {
            get
            {
                string lAssemblyVersionText = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " ";
                return lAssemblyVersionText;
            }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes == null || attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes == null || attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes == null || attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes == null || attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the specified property changed event.
        /// </summary>
        /// <param name="p">The p.</param>
        private void OnPropertyChange(string p)
        {
            // The event is null while nothing is subscribed, so raising it is skipped then.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(p));
        }

        private void FillSystemInfo()
        {
            // If, say, the memory query throws, the OS and processor rows stay in the list, and
            // the video and stage rows are never added.
            try
            {
                FillOSInformation();
                FillProcessorInformation();
                FillMemoryInformation();
                FillVideoCardInformation();
                FillStageDisplayInformation();
            }
            catch (Exception)
            {
                // Don't crash at least.
            }
        }

        private void FillOSInformation()
        {
            // Each result adds its caption, service pack text and manufacturer, each later part on
            // a new line. A field that is null on an object is skipped, and text from several
            // objects is appended one after another into the same row.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
            ManagementObjectCollection information = searcher.Get();
            RVSystemInfoItem systemInfoItem = new RVSystemInfoItem();
            systemInfoItem.DetailName = "Operating System";

            foreach (var currentObject in information)
            {
                if (currentObject["Caption"] != null)
                {
                    systemInfoItem.ActualSpecificaton += currentObject["Caption"].ToString();
                }

                if (currentObject["CSDVersion"] != null)
                {
                    systemInfoItem.ActualSpecificaton += Environment.NewLine + currentObject["CSDVersion"].ToString();
                }

                if (currentObject["Manufacturer"] != null)
                {
                    systemInfoItem.ActualSpecificaton += Environment.NewLine + currentObject["Manufacturer"].ToString();
                }
            }
            systemInfoItem.SpecificatonRequired = "Windows 7 (with Service Pack 1) or higher. Win7 32-bit or 64-versions are supported.";

            this._systemInformation.Add(systemInfoItem);   
        }

        private void FillMemoryInformation()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            ManagementObjectCollection information = searcher.Get();
            RVSystemInfoItem systemInfoItem = new RVSystemInfoItem();

            systemInfoItem.DetailName = "RAM";

            // This is an assignment, not an append, so with several results the last non-null
            // TotalPhysicalMemory wins.
            foreach (var currentObject in information)
            {
                if (currentObject["TotalPhysicalMemory"] != null)
                {
                    string size = currentObject["TotalPhysicalMemory"].ToString();
                    long actualSize = 0;
                    // A value that fails to parse leaves actualSize at 0, and that 0 is still
                    // formatted and shown.
                    Int64.TryParse(size, out actualSize);
                    systemInfoItem.ActualSpecificaton = RVFileInformation.GetFormattedMemorySize(actualSize);
                }
            }
            systemInfoItem.SpecificatonRequired = "4 GB recommended.";

            _systemInformation.Add(systemInfoItem);     
        }

        private void FillProcessorInformation()
        {
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.LocalMachine;
            // Only the first processor entry is read. OpenSubKey returns null when the key is
            // absent, so GetValue below would then throw, and the shared catch would end filling
            // before the memory, video and stage rows.
            key = key.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");

            RVSystemInfoItem systemInfoItem = new RVSystemInfoItem();

            // GetValue returns null when the value is missing, and the cast then stores null in
            // the row.
            systemInfoItem.ActualSpecificaton = (string)key.GetValue("ProcessorNameString");
            systemInfoItem.DetailName = "Processor";
            systemInfoItem.SpecificatonRequired = "2.0 GHz Core 2 Duo or above.";

            _systemInformation.Add(systemInfoItem);
        }

        private void FillStageDisplayInformation()
        {
            RVSystemInfoItem systemInfoItem = new RVSystemInfoItem();
            systemInfoItem.DetailName = "Stage Display";
            systemInfoItem.SpecificatonRequired = "Additional output required for stage display function (third video out - PCI or USB.)";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DesktopMonitor");
            ManagementObjectCollection information = searcher.Get();
            // Every monitor's Name is appended with no separator, so several monitors run together
            // in one string. With no monitors the row keeps its empty starting value.
            foreach (var currentObject in information)
            {
                if (currentObject["Name"]!=null)
                {
                    systemInfoItem.ActualSpecificaton += currentObject["Name"].ToString();
                }
            }

            _systemInformation.Add(systemInfoItem);
        }

        private void FillVideoCardInformation()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController");
            ManagementObjectCollection information = searcher.Get();
            RVSystemInfoItem systemInfoItem = new RVSystemInfoItem();
            systemInfoItem.DetailName = "Video Card";
            string memSize = String.Empty;
            // Only the first controller with a non-null Name is used, and the break skips the
            // rest. If no controller has a Name, the row gets only the Memory line.
            foreach (var currentObject in information)
            {
                if (currentObject["Name"] != null)
                {
                    // This assignment replaces the empty starting text, and the driver date then
                    // follows on a second line.
                    systemInfoItem.ActualSpecificaton = currentObject["Name"].ToString();

                    systemInfoItem.ActualSpecificaton += Environment.NewLine + "Driver Date: " + GetVideoAdapterDate(currentObject);
                    if (currentObject["AdapterRAM"] != null)
                    {
                       memSize = currentObject["AdapterRAM"].ToString();
                    }
                    break;
                }
            }
            long actualSize = 0;
            // memSize stays empty when no controller matched or AdapterRAM was null. TryParse then
            // fails and 0 is formatted for the Memory line.
            Int64.TryParse(memSize, out actualSize);
            systemInfoItem.ActualSpecificaton += Environment.NewLine + "Memory: " + RVFileInformation.GetFormattedMemorySize(actualSize).ToString();
            systemInfoItem.SpecificatonRequired = "A dedicated/discreet video card is required. We recommend an NVIDIA GeForce series or ATI Radeon HD series card with a minimum of 1GB of dedicated memory. DirectX 9.0c or later is required. (Intel video cards are not supported and we don't recommend NVIDIA Quadro series cards.)";

            _systemInformation.Add(systemInfoItem);
        }

        private string GetVideoAdapterDate(ManagementBaseObject currentObject)
        {
            string date = string.Empty;
            // DriverDate is a WMI datetime string that begins yyyymmdd. The substrings reorder it,
            // so a value of the form yyyymmddHHMMSS... becomes mm/dd/yyyy. A missing value gives
            // NA.
            object driverDate = currentObject.GetPropertyValue("DriverDate");
            string creationDateText = driverDate != null ? driverDate.ToString() : null;
            if (creationDateText != null)
            {
                date = creationDateText.Substring(4, 2) + "/" + creationDateText.Substring(6, 2) + "/" + creationDateText.Substring(0, 4);   
            }
            else
            {
                date = "NA"; 
            }

            return date;
        }
    }

    /// <summary>
    /// A plain row of three strings with no change notification, so edits made after the row is
    /// displayed are not signalled to bindings.
    /// </summary>
    public class RVSystemInfoItem
    {
        private string _detailName;
        private string _specRequired;
        private string _actualSpec;

        public RVSystemInfoItem()
        {
            // Because of these empty starts, a row whose query found nothing reads as an empty
            // string, not null. The fill methods append to these values with +=.
            _detailName = String.Empty;
            _specRequired = String.Empty;
            _actualSpec = String.Empty;
        }

        public string DetailName
        {
            get { return _detailName; }
            set { _detailName = value; }
        }

        public string SpecificatonRequired
        {
            get { return _specRequired; }
            set { _specRequired = value; }
        }

        public string ActualSpecificaton
        {
            get { return _actualSpec; }
            set { _actualSpec = value; }
        }
    }
}
