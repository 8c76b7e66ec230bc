/*
 * Resolves a KnownFolder to a path. On Windows it asks the shell via SHGetKnownFolderPath, which
 * returns a COM-allocated string. That string is copied into a managed string and the buffer is
 * freed in finally. Elsewhere it builds the path from the user profile folder. Any folder value
 * not handled throws ArgumentOutOfRangeException.
 */
using System;
using System.Runtime.InteropServices;

namespace Pro.Common.FileSystem {
    public static class KnownFolderExtensions {
        private static readonly Guid DownloadsId = new("374DE290-123F-4565-9164-39C4925E467B");

        // Where the shell keeps the folder now; other systems keep it in the home folder.
        public static string GetPath(this KnownFolder folder) {
            if (!OperatingSystem.IsWindows())
                return folder switch {
                    KnownFolder.Downloads => System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads"),
                    _ => throw new ArgumentOutOfRangeException(nameof(folder)),
                };
            Guid id = folder switch {
                KnownFolder.Downloads => DownloadsId,
                _ => throw new ArgumentOutOfRangeException(nameof(folder)),
            };
            // A failing HRESULT throws here, before the buffer is read. Flags 0 and a null token
            // ask for the current user's folder with default behavior.
            Marshal.ThrowExceptionForHR(SHGetKnownFolderPath(id, 0, IntPtr.Zero, out IntPtr path));
            try {
                return Marshal.PtrToStringUni(path)!;
            }
            finally {
                Marshal.FreeCoTaskMem(path);
            }
        }

        [DllImport("shell32.dll")]
        private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid id, uint flags, IntPtr token, out IntPtr path);
    }
}
