/*
 * Keeps a report DataTable in a process-wide single instance, read from the RalvaviaReportPath
 * file on first access and written back by SaveData, both through RVSerializer's DataContract
 * serialization.
 */
using System.Runtime.Serialization;
using System.Data;
using System.Data.SQLite;
using ProPresenter.Common;


namespace ProPresenter.DO.Serialization
{
    [DataContract]
    public class RVCCLIReport
    {
        [DataMember]
        public DataTable ReportData { get; set; }
        private static RVCCLIReport _instance;
        private static object _syncLock = new object();
        private RVCCLIReport() { }

        /// <summary>
        /// The second null test inside the lock keeps two threads from both loading. If the file is
        /// missing or cannot be read, loading leaves null and a new empty instance is created
        /// instead.
        /// </summary>
        public static RVCCLIReport GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        LoadData();
                        if (_instance == null)
                        {
                            _instance = new RVCCLIReport();
                        }
                    }
                }
            }
            return _instance;
        }

        public void SaveData()
        {
            RVSerializer<RVCCLIReport>.SaveProObject(this, GarroNexDataFolders.Instance.RalvaviaReportPath);
        }
        /// <summary>
        /// Assigns _instance directly instead of returning a value, which is why GetInstance tests
        /// for null again after calling it.
        /// </summary>
        private static void LoadData()
        {
            _instance = RVSerializer<RVCCLIReport>.LoadProObject(GarroNexDataFolders.Instance.RalvaviaReportPath);
        }
    }
}
