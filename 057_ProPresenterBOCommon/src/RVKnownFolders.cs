/*
 * Resolves a Windows shell folder, given as a CSIDL value, to its file-system path. On Windows
 * major version 5 or lower it passes the CSIDL straight to SHGetFolderPath; on version 6 or higher
 * it first maps the CSIDL to a known-folder GUID and calls SHGetKnownFolderPath. Any exception is
 * swallowed, so callers get an empty string instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ProPresenter.BO.Common
{
    public abstract class RVKnownFolders
    {
        [DllImport("shell32.dll")]
        private static extern int SHGetKnownFolderPath(
            [MarshalAs(UnmanagedType.LPStruct)]Guid rfid,
            uint dwFlags, IntPtr hToken, out IntPtr pszPath);

        [DllImport("shell32.dll")]
        private static extern int SHGetFolderPath(IntPtr hwndOwner,
            int nFolder, IntPtr hToken, uint dwFlags,
            [Out] StringBuilder pszPath);

        private const int CSIDL_MYVIDEO = 0x00E;

        private const int MAX_PATH = 260;

        public static string GetKnownFolderPath(int cslidFolder)
        {
            string path = String.Empty;
            int os= System.Environment.OSVersion.Version.Major;
            try
            {
                if (os <= 5)
                {
                    // The builder's capacity of MAX_PATH gives the unmanaged call a 260-character
                    // buffer to fill.
                    StringBuilder myBuilder = new StringBuilder(MAX_PATH);
                    SHGetFolderPath(IntPtr.Zero, cslidFolder,  IntPtr.Zero, 0, myBuilder);
                    path = myBuilder.ToString();
                }
                else if (os >= 6)
                {
                    Guid rfid = new Guid();
                    // Only CSIDL_MYVIDEO is mapped here; any other value leaves rfid as the
                    // default Guid.
                    switch (cslidFolder)
                    {
                        case CSIDL_MYVIDEO:
                            rfid = new Guid("{18989B1D-99B5-455B-841C-AB7C74E4DDFC}");
                            break;
                        default:
                            break;
                    }

                    IntPtr pszPath;
                    int hr = SHGetKnownFolderPath(rfid, 0, IntPtr.Zero, out pszPath);
                    if (hr == 0)
                    {
                        path = Marshal.PtrToStringUni(pszPath);
                        // The shell allocates the returned string with the COM task allocator, so
                        // it is freed here once it has been copied into a managed string.
                        Marshal.FreeCoTaskMem(pszPath);
                    }
                }
            }
            catch (Exception)
            {
            }

            return path;
        }

    }
}
