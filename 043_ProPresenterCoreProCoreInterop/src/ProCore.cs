/*
 * Managed wrappers over native ProCore.dll entry points, plus two event-argument classes and a
 * gate that guards calls into a ProCore instance. Wrappers taking strings encode them as
 * null-terminated UTF-8 byte arrays and pin them only for the duration of the native call, while
 * IntPtr overloads pass pointers straight through. The gate lets many threads run calls at once
 * through shared read locks, and lets teardown refuse new calls and then wait for running ones
 * through the write lock. Callers pair each successful TryEnter with one Exit and call Close once
 * at teardown.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ProPresenterCore.ProCore.Interop
{
    //
    // Events
    //
    public class ScreenCaptureStatusEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so handlers receive a status that cannot be changed after
        /// the event is raised.
        /// </summary>
        public ProScreenCaptureStatus ScreenCaptureStatus { get; private set; }

        public ScreenCaptureStatusEventArgs(ProScreenCaptureStatus screenCaptureStatus)
        {
            this.ScreenCaptureStatus = screenCaptureStatus;
        }
    }

    public class SendDataResponseEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Holds the protobuf response object as given, without copying it.
        /// </summary>
        public Pro.SerializationInterop.RVProtoData.SendDataResponse ProtoSendDataResponse { get; private set; }

        public SendDataResponseEventArgs(Pro.SerializationInterop.RVProtoData.SendDataResponse protoSendDataResponse)
        {
            this.ProtoSendDataResponse = protoSendDataResponse;
        }
    }

    public sealed class ProCoreCallGate
    {
        /// <summary>
        /// SupportsRecursion lets a thread that already holds the read lock take it again, which
        /// the re-entry path in TryEnter depends on.
        /// </summary>
        private readonly System.Threading.ReaderWriterLockSlim _lock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
        /// <summary>
        /// Volatile so that a Close on one thread is seen by TryEnter on other threads, which read
        /// this flag without holding the lock.
        /// </summary>
        private volatile bool _closed;

        /// Try to enter the gate for a ProCore call.
        /// Returns false if the instance has been torn down or is being closed.
        /// Recursive entries from the thread already holding the read lock always succeed,
        /// so nested calls (e.g. from a callback back into the API) don't deadlock.
        public bool TryEnter()
        {
            // A nested entry skips the closed check, so a callback already inside a call can
            // finish its work after Close has started.
            if (_lock.IsReadLockHeld)
                return _lock.TryEnterReadLock(0);
            // A timeout of zero never blocks; it fails at once if Close holds the write lock or is
            // waiting for it, as well as when the closed flag is set.
            return !_closed && _lock.TryEnterReadLock(0);
        }

        public void Exit()
        {
            // Must follow exactly one successful TryEnter; the lock throws if this thread holds no
            // read lock.
            _lock.ExitReadLock();
        }

        /// Block new calls and wait (up to timeout) for in-flight calls to finish.
        /// Returns false if an in-flight call is still running after the timeout.
        public bool Close(TimeSpan timeout)
        {
            // Set before waiting for the write lock, so new callers are refused while in-flight
            // calls drain, and it stays set even if the wait times out.
            _closed = true;
            return _lock.TryEnterWriteLock(timeout);
        }
    }

    public unsafe partial class ProCore
    {
        /// <summary>
        /// Raw P/Invoke declarations using the Cdecl convention; the public static methods below
        /// are the managed entry points that marshal arguments into these.
        /// </summary>
        public struct __Internal
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proPrepareNDIAdapterConfig")]
            internal static extern ProResult PrepareNDIAdapterConfig(global::System.IntPtr sourceConfigPath, global::System.IntPtr destinationDirectory, global::System.IntPtr ipv4Address);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proCreateInstance2")]
            internal static extern ProResult CreateInstance2(global::System.IntPtr options_data, ulong options_len, global::System.IntPtr renderMock, global::System.IntPtr proCore);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proRegisterSyncedFontsForProcess")]
            internal static extern void RegisterSyncedFontsForProcess(uint fontSync);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proDataTransferAlloc")]
            internal static extern global::System.IntPtr DataTransferAlloc(uint size);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proValidateHlsStreamUrl")]
            internal static extern ProResult ValidateHlsStreamUrl(global::System.IntPtr url, ProHlsStreamValidationResult* result, double* duration);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proInitializeGPU")]
            internal static extern void InitializeGPU(global::System.IntPtr appName);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStackWalkWin")]
            internal static extern void StackWalkWin(global::System.IntPtr context, char* buffer, int bufferSize);
        }

        public static void InitializeGPU(string appName)
        {
            // The appended terminator makes a C string, so "App" becomes the four bytes 41 70 70
            // 00; a null appName concatenates to just "\0", an empty C string.
            var __bytes = System.Text.Encoding.UTF8.GetBytes(appName + "\0");
            // Pinning stops the garbage collector from moving the array while native code reads
            // it, so the pointer is valid only inside this block.
            fixed(byte* __bytes0 = __bytes)
            {
                __Internal.InitializeGPU(new IntPtr((void *) __bytes0));
            }
        }

        /// <summary>Validates an HLS URL synchronously.</summary>
        public static ProResult ValidateHlsStreamUrl(string url, out ProHlsStreamValidationResult result, out double duration)
        {
            // Out parameters must be assigned before their addresses can be taken, so these
            // defaults remain in place for any value the native call leaves unwritten.
            result = ProHlsStreamValidationResult.Accepted;
            duration = 0d;
            var __bytes = System.Text.Encoding.UTF8.GetBytes(url + "\0");
            fixed(byte* __bytes0 = __bytes)
            {
                // The out parameters may refer to movable heap locations, so they are pinned while
                // the native call writes through the pointers.
                fixed (ProHlsStreamValidationResult* __result = &result)
                fixed (double* __duration = &duration)
                {
                    var __ret = __Internal.ValidateHlsStreamUrl(new IntPtr((void *) __bytes0), __result, __duration);
                    return __ret;
                }
            }
            
        }

        public static ProResult PrepareNDIAdapterConfig(string sourceConfigPath, string destinationDirectory, string ipv4Address)
        {
            // The three buffers are pinned in nested blocks so that all three pointers stay valid
            // together during the single native call.
            var __bytes = System.Text.Encoding.UTF8.GetBytes(sourceConfigPath + "\0");
            fixed(byte* __bytes0 = __bytes)
            {
                var __bytes1 = System.Text.Encoding.UTF8.GetBytes(destinationDirectory + "\0");
                fixed(byte* __bytes10 = __bytes1)
                {
                    var __bytes2 = System.Text.Encoding.UTF8.GetBytes(ipv4Address + "\0");
                    fixed(byte* __bytes20 = __bytes2)
                    {
                        var __ret = __Internal.PrepareNDIAdapterConfig(new IntPtr((void *) __bytes0), new IntPtr((void *) __bytes10), new IntPtr((void *) __bytes20));
                        return __ret;
                    }
                }
            }
        }

        /// <summary>
        /// Callers must supply null-terminated buffers that remain valid and unmoved for the whole
        /// call.
        /// </summary>
        public static ProResult PrepareNDIAdapterConfig(IntPtr sourceConfigPath, IntPtr destinationDirectory, IntPtr ipv4Address)
        {
            var __ret = __Internal.PrepareNDIAdapterConfig(sourceConfigPath, destinationDirectory, ipv4Address);
            return __ret;
        }

        public static ProResult CreateInstance2(IntPtr options_data, ulong options_len, IntPtr renderMock, ProCoreInstanceBase proCore)
        {
            // The native side receives the address of a local that holds the instance handle; a
            // null proCore yields the address of a zero handle.
            var __arg3 = proCore == null ? IntPtr.Zero : proCore.__Instance;
            // The local lives on the stack, so taking its address needs no pinning; the pointer is
            // valid only until this method returns.
            var __arg3Ptr = new IntPtr((void *) &__arg3);
            var __ret = __Internal.CreateInstance2(options_data, options_len, renderMock, __arg3Ptr);
            return __ret;
        }

        public static void RegisterSyncedFontsForProcess(bool fontSync)
        {
            // The native function takes an unsigned integer flag, so true maps to 1 and false to
            // 0.
            var __arg0 = fontSync ? (uint) 1 : (uint) 0;
            __Internal.RegisterSyncedFontsForProcess(__arg0);
        }

        public static IntPtr DataTransferAlloc(uint size)
        {
            // The native pointer is returned unchanged, with no checking or wrapping.
            var __ret = __Internal.DataTransferAlloc(size);
            return __ret;
        }

        public static void InitializeGPU(IntPtr appName)
        {
            __Internal.InitializeGPU(appName);
        }

        public static void StackWalkWin(IntPtr context, char* buffer, int bufferSize)
        {
            // Arguments are forwarded as given; the char pointer refers to two-byte UTF-16 units,
            // and bufferSize is passed without validation.
            __Internal.StackWalkWin(context, buffer, bufferSize);
        }
    }
}
