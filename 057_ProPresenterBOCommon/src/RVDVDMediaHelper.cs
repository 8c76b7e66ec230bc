using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Keeps the list of optical drives that hold a video disc (a VIDEO_TS folder at the root),
    /// refreshed whenever a volume is inserted.
    /// </summary>
    public class RVDVDMediaHelper : IDisposable
    {
        private static RVDVDMediaHelper _instance;
        private static readonly object syncRoot = new object();
        private readonly RVDVDMediaMonitor _monitor = new RVDVDMediaMonitor();

        private RVDVDMediaHelper()
        {
            DvdVideoDrives = new ObservableCollection<string>();
            Refresh();
            _monitor.OnVolumeInserted += OnVolumeInserted;
        }

        /// <summary>Root folders (such as "D:\") of the drives holding a video disc.</summary>
        public ObservableCollection<string> DvdVideoDrives { get; private set; }

        public static RVDVDMediaHelper GetInstance()
        {
            lock (syncRoot)
            {
                if (_instance == null)
                    _instance = new RVDVDMediaHelper();
                return _instance;
            }
        }

        private void OnVolumeInserted(int unitMask)
        {
            Refresh();
        }

        /// <summary>Adds drives that now hold a video disc and removes the ones that no longer do.</summary>
        private void Refresh()
        {
            var current = DriveInfo.GetDrives()
                .Where(d => d.DriveType == DriveType.CDRom && d.IsReady && Directory.Exists(Path.Combine(d.RootDirectory.FullName, "VIDEO_TS")))
                .Select(d => d.RootDirectory.FullName)
                .ToList();
            foreach (string gone in DvdVideoDrives.Where(d => !current.Contains(d)).ToList())
                DvdVideoDrives.Remove(gone);
            foreach (string added in current.Where(d => !DvdVideoDrives.Contains(d)))
                DvdVideoDrives.Add(added);
        }

        public void Dispose()
        {
            _monitor.OnVolumeInserted -= OnVolumeInserted;
            lock (syncRoot)
            {
                if (_instance == this)
                    _instance = null;
            }
        }
    }
}
