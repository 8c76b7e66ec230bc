/*
 * Forwards analytics calls to the native ProCore library through P/Invoke. Each public static
 * method passes its arguments unchanged to a matching extern in the nested __Internal struct. Each
 * extern binds to an exported entry point with the cdecl calling convention. Callers supply a
 * pointer to bytes they have already serialized, plus the byte count; the wrapper neither copies
 * nor checks that buffer.
 */
using ProPresenterCore.ProCore.Interop;
using System;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProAnalytics
    {
        public static void AnalyticRecord(global::System.IntPtr serializedEvent, int serializedEventSize)
        {
            __Internal.AnalyticRecord(serializedEvent, serializedEventSize);
        }

        /// <summary>
        /// The flag is an int rather than a bool, so it crosses to native code as a plain integer
        /// and its meaning is left to the native side.
        /// </summary>
        public static void AnalyticSetSharing(int shareAnalytics)
        {
            __Internal.AnalyticSetSharing(shareAnalytics);
        }

        public static void AnalyticThumbnailSweep(global::System.IntPtr serializedSweep, int serializedSweepSize)
        {
            __Internal.AnalyticThumbnailSweep(serializedSweep, serializedSweepSize);
        }

        public struct __Internal
        {
            /// <summary>
            /// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on runtimes
            /// that perform one, which makes each call cheaper.
            /// </summary>
            [System.Runtime.InteropServices.DllImportAttribute("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proAnalyticRecord")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern void AnalyticRecord(global::System.IntPtr serializedEvent, int serializedEventSize);

            [System.Runtime.InteropServices.DllImportAttribute("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proAnalyticSetSharing")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern void AnalyticSetSharing(int shareAnalytics);

            [System.Runtime.InteropServices.DllImportAttribute("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proAnalyticThumbnailSweep")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern void AnalyticThumbnailSweep(global::System.IntPtr serializedSweep, int serializedSweepSize);
        }
    }
}
