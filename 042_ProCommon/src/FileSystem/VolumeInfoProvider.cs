using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Pro.Common.FileSystem {
    // The volumes mounted now: the one the system starts from, and the others.
    public static class VolumeInfoProvider {
        // The system folder is known on Windows only; elsewhere the system starts from the root folder.
        public static VolumeInfo BootVolume => Create(new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory) is { Length: > 0 } root ? root : Path.DirectorySeparatorChar.ToString()));

        public static IEnumerable<VolumeInfo> ExternalVolumes {
            get {
                string boot = BootVolume.Path;
                return Volumes().Where(v => !string.Equals(v.Path, boot, StringComparison.OrdinalIgnoreCase));
            }
        }

        public static bool TryGetByLetter(string letter, out VolumeInfo volume) {
            volume = Volumes().FirstOrDefault(v => string.Equals(v.Letter, letter, StringComparison.OrdinalIgnoreCase))!;
            return volume != null;
        }

        // A label may be on more than one volume.
        public static bool TryGetByVolumeName(string name, out VolumeInfo[] volumes) {
            volumes = Volumes().Where(v => v.Name == name).ToArray();
            return volumes.Length > 0;
        }

        private static IEnumerable<VolumeInfo> Volumes() => DriveInfo.GetDrives().Where(d => d.IsReady).Select(Create);

        private static VolumeInfo Create(DriveInfo drive) =>
            new(drive.Name.TrimTrailingSlashes(), drive.VolumeLabel, drive.RootDirectory.FullName);
    }
}
