/*
 * Lists the synced font files that ProCore.dll reports, but only when IsEnabled is true. When
 * IsEnabled is false it returns an empty list, and when it is still null it does the same after
 * logging a warning. The native enumeration hands each path to a callback, which collects the
 * path. A missing DLL or entry point is logged and gives an empty list.
 */
using System.Runtime.InteropServices;

using Pro.Common.Logging;

namespace Pro.Text;

public static class SyncedFonts
{
    // null means whether Font Sync is on isn't known yet.
    public static bool? IsEnabled { get; set; }
    
    public static IReadOnlyList<string> Files()
    {
        if (IsEnabled is not true)
        {
            if (IsEnabled is null)
            {
                Log.Warning("Fonts loaded before Font Sync was known, so synced fonts won't load this launch");
            }

            return Array.Empty<string>();
        }

        List<string> files = new();
        // Each path is read as UTF-8, and null or empty paths are skipped. A decode failure is
        // logged and skips only that path, so the other files still load.
        var callback = new NativeMethods.FileCallback((_, path) =>
        {
            try
            {
                if (Marshal.PtrToStringUTF8(path) is { Length: > 0 } file)
                {
                    files.Add(file);
                }
            }
            catch (Exception exception)
            {
                Log.Error("Can't read a synced font file from Core: {0}", exception.Message);
            }
        });

        try
        {
            NativeMethods.DocumentServiceEnumerateSyncedFontFiles(true, IntPtr.Zero, callback);
        }
        catch (Exception exception) when (exception is DllNotFoundException or EntryPointNotFoundException)
        {
            Log.Error("Can't ask Core for the synced font files, so synced fonts won't load: {0}", exception.Message);
        }
        finally
        {
            // This keeps the delegate from being collected while native code may still call
            // through it.
            GC.KeepAlive(callback);
        }

        foreach (string file in files)
        {
            Log.Info("Loading synced font {0}", file);
        }

        return files;
    }

    private static class NativeMethods
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void FileCallback(IntPtr context, IntPtr path);

        [DllImport("ProCore.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern UIntPtr DocumentServiceEnumerateSyncedFontFiles([MarshalAs(UnmanagedType.U1)] bool enabled,
            IntPtr context, FileCallback callback);
    }
}
