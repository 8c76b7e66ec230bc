/*
 * Asks the Windows native API for the current process's basic information, takes the parent
 * process ID from it, and looks that process up to return its name. A non-success status or any
 * exception, such as the parent having already exited, yields the fixed unknown string instead of
 * throwing.
 */
using System;
using System.Runtime.InteropServices;
using ProPresenter;

namespace ProPresenter
{
    /// <summary>
    /// Resolves the name of the current process's parent.
    /// </summary>
    /// <remarks>
    /// Returns unknown when the query or lookup fails.
    /// </remarks>
    public static class ParentProcess
    {
        private const string Unknown = "unknown";

        /// <summary>
        /// Sequential layout mirrors the native basic information record field for field, so the
        /// out parameter is filled in place; reordering or retyping fields would misread the parent
        /// ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct ProcessBasicInformation
        {
            public IntPtr ExitStatus;
            public IntPtr PebBaseAddress;
            public IntPtr AffinityMask;
            public IntPtr BasePriority;
            public IntPtr UniqueProcessId;
            public IntPtr InheritedFromUniqueProcessId;
        }

        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(IntPtr process,
                                                            int informationClass,
                                                            out ProcessBasicInformation info,
                                                            int length,
                                                            out int returnLength);

        public static string GetName()
        {
            try
            {
                using var current = System.Diagnostics.Process.GetCurrentProcess();
                // Information class 0 requests basic process information, and the length passed is
                // the struct's marshalled size so the native call knows how much it may write.
                var status = NtQueryInformationProcess(current.Handle,
                                                       0,
                                                       out var info,
                                                       Marshal.SizeOf<ProcessBasicInformation>(),
                                                       out var _);
                // A nonzero status is a failure code, and info then holds no usable parent ID.
                if (status != 0)
                {
                    return Unknown;
                }
                // The parent ID is narrowed from IntPtr to int; if no process has that ID any
                // more, GetProcessById throws and the catch returns unknown.
                using var parent = System.Diagnostics.Process.GetProcessById((int)info.InheritedFromUniqueProcessId);
                return parent.ProcessName;
            }
            catch (Exception)
            {
                return Unknown;
            }
        }
    }
}
