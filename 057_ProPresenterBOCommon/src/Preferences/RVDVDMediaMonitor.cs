/*
 * Watches the optical drives on a timer that exists only while at least one handler is attached.
 * Each poll compares the drives now ready with the set from the previous poll and raises the event
 * once, with a bit set for every newly ready drive. Attaching the first handler records the drives
 * already ready, so discs inserted earlier are not reported. Removing the last handler stops the
 * timer and forgets that set. _sync guards the handler list, the timer and the set, and the
 * handler runs outside the lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace ProPresenter.BO.Common.Preferences
{
    public delegate void RVVolumeInsertedEventHandler(int unitMask);

    /// <summary>
    /// Watches the optical drives and reports a disc put into one of them, with the drive's bit
    /// in a unit mask (bit 0 for A:, bit 3 for D:, ...). Drives are looked at every two seconds
    /// while someone listens.
    /// </summary>
    public class RVDVDMediaMonitor
    {
        private readonly object _sync = new object();
        /// <summary>
        /// Ignores case, so "d:\" and "D:\" count as the same drive.
        /// </summary>
        private readonly HashSet<string> _readyDrives = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private RVVolumeInsertedEventHandler _onVolumeInserted;
        private Timer _timer;

        public event RVVolumeInsertedEventHandler OnVolumeInserted
        {
            add
            {
                lock (_sync)
                {
                    _onVolumeInserted += value;
                    // Only the first subscriber starts the timer and takes the initial snapshot of
                    // ready drives.
                    if (_timer == null)
                    {
                        foreach (string drive in ReadyOpticalDrives())
                            _readyDrives.Add(drive);
                        // The first poll runs after 2000 ms and then every 2000 ms on a
                        // thread-pool thread.
                        _timer = new Timer(_ => Poll(), null, 2000, 2000);
                    }
                }
            }
            remove
            {
                lock (_sync)
                {
                    _onVolumeInserted -= value;
                    // The timer stops only once the last handler is gone.
                    if (_onVolumeInserted == null && _timer != null)
                    {
                        _timer.Dispose();
                        _timer = null;
                        _readyDrives.Clear();
                    }
                }
            }
        }

        private static IEnumerable<string> ReadyOpticalDrives()
        {
            return DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.CDRom && d.IsReady).Select(d => d.Name);
        }

        private void Poll()
        {
            RVVolumeInsertedEventHandler handler;
            int unitMask = 0;
            lock (_sync)
            {
                var ready = new HashSet<string>(ReadyOpticalDrives(), StringComparer.OrdinalIgnoreCase);
                // A drive counts as new only if it was not ready at the previous poll. For
                // example, D:\ gives 'D' - 'A' = 3, so the mask is 8. D and E together give 8 | 16
                // = 24.
                foreach (string drive in ready.Where(d => !_readyDrives.Contains(d)))
                {
                    char letter = char.ToUpperInvariant(drive[0]);
                    if (letter >= 'A' && letter <= 'Z')
                        unitMask |= 1 << (letter - 'A');
                }
                // The snapshot is replaced by the current set. A removed disc drops out, so
                // putting it back is reported again.
                _readyDrives.Clear();
                _readyDrives.UnionWith(ready);
                // The handler is copied under the lock and called after the lock is released, so
                // listener code never runs while holding _sync.
                handler = _onVolumeInserted;
            }
            if (unitMask != 0 && handler != null)
                handler(unitMask);
        }
    }
}
