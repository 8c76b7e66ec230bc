/*
 * Guards native ProCore calls and wraps several exported ProCore.dll functions. Each call brackets
 * native work with TryEnter and Exit, which take a shared read lock. Close raises a flag so new
 * calls are refused, then waits for the exclusive write lock, which it can only get once every
 * caller inside has left. The ProCore wrappers turn managed arguments into the pointer, integer or
 * null-terminated UTF-8 forms that the Cdecl entry points in __Internal expect.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;
using CppSharp.Runtime;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// 优雅的锁管理器，解决 Dispose 与 P/Invoke 的竞态
    /// </summary>
    public sealed class ProCoreCallGate
    {
        /// <summary>
        /// Recursion is enabled so a thread already inside the gate can enter again during nested
        /// native calls.
        /// </summary>
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim(
            LockRecursionPolicy.SupportsRecursion
        );

        /// <summary>
        /// Volatile so a flag set by Close on one thread is seen by TryEnter on other threads
        /// without taking the lock.
        /// </summary>
        private volatile bool _closed = false;

        /// <summary>
        /// 尝试进入调用（获取读锁）
        /// </summary>
        public bool TryEnter()
        {
            // 如果当前线程已经持有读锁，允许再次进入
            if (_lock.IsReadLockHeld)
            {
                // A thread that is already inside may re-enter even after Close, so nested calls
                // started before shutdown can finish.
                return _lock.TryEnterReadLock(0);
            }

            // 否则先检查是否已关闭，再尝试获取锁
            return !_closed && _lock.TryEnterReadLock(0);
        }

        /// <summary>
        /// 退出调用（释放读锁）
        /// </summary>
        public void Exit()
        {
            // Must pair with a TryEnter that returned true, or ReaderWriterLockSlim throws.
            _lock.ExitReadLock();
        }

        /// <summary>
        /// 关闭网关，阻止新的调用（尝试获取写锁）
        /// </summary>
        public bool Close(TimeSpan timeout)
        {
            // The flag is set before waiting, so callers arriving during the wait are refused
            // instead of delaying the writer.
            _closed = true;

            // The write lock is never released here, so a successful Close keeps the gate shut.
            // Calling it from a thread still inside the gate makes the lock throw, because a read
            // lock cannot be upgraded.
            if (_lock.TryEnterWriteLock(timeout))
            {
                return true;
            }
            // On timeout the flag stays set, so new calls are still refused while earlier callers
            // may still be running.
            return false;
        }
    }

    public partial class ProCore
    {
        public static unsafe void InitializeGPU(string appName)
        {
            // The added '\0' makes a C string, so "Demo" becomes 5 bytes. A null name becomes a
            // lone terminator.
            var app_name = Encoding.UTF8.GetBytes(appName + '\0');

            // The array is pinned only for this call, so native code must not keep the pointer.
            fixed (byte* __app_nameData = app_name)
                __Internal.InitializeGPU(new IntPtr(__app_nameData));
        }

        public static unsafe ProResult ValidateHlsStreamUrl(
            String url,
            out ProHlsStreamValidationResult result,
            out double duration)
        {
            // The out values are set first because C# requires it, and the native call receives
            // them by reference.
            result = ProHlsStreamValidationResult.Accepted;
            duration = default(double);

            var nativeBuffer = Encoding.UTF8.GetBytes(url + '\0');
            fixed (byte* nativeChars = nativeBuffer)
                return ValidateHlsStreamUrl(new IntPtr(nativeChars), ref result, ref duration);
        }

        public static unsafe ProResult CreateInstance2(IntPtr options_data, ulong options_len, IntPtr renderMock, ProCoreInstanceBase proCore)
        {
            // Passes the address of a local that holds the instance pointer, which is zero when
            // proCore is null.
            var __arg2 = ReferenceEquals(proCore, null) ? IntPtr.Zero : proCore.__Instance;
            var __ret = __Internal.CreateInstance2(options_data, options_len, renderMock, new IntPtr(&__arg2));
            return __ret;
        }

        public static void RegisterSyncedFontsForProcess(bool fontSync)
        {
            // The native side takes an integer flag, so true maps to 1 and false to 0.
            __Internal.RegisterSyncedFontsForProcess(fontSync ? (uint) 1 : (uint) 0);
        }

        public static IntPtr DataTransferAlloc(uint size)
        {
            var __ret = __Internal.DataTransferAlloc(size);
            return __ret;
        }

        public static void InitializeGPU(IntPtr appName)
        {
            __Internal.InitializeGPU(appName);
        }

        /// <summary>
        /// The buffer must hold at least bufferSize elements for the native writer.
        /// </summary>
        public static unsafe void StackWalkWin(IntPtr context, char* buffer, int bufferSize)
        {
            __Internal.StackWalkWin(context, buffer, bufferSize);
        }
        public struct __Internal
        {
            /// <summary>
            /// Each import uses Cdecl and a "pro"-prefixed entry point.
            /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
            /// </summary>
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
            internal static extern unsafe ProResult ValidateHlsStreamUrl(global::System.IntPtr url, ProHlsStreamValidationResult* result, double* duration);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proInitializeGPU")]
            internal static extern void InitializeGPU(global::System.IntPtr appName);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStackWalkWin")]
            internal static extern unsafe void StackWalkWin(global::System.IntPtr context, char* buffer, int bufferSize);
        }
    }
}
