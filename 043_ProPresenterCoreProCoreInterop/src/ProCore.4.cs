/*
 * Exposes ProCore.dll entry points as static methods that forward their arguments to the matching
 * Cdecl imports in __Internal and return native results unchanged. The string overload of
 * InitializeGPU encodes the name as null-terminated UTF-8 and passes a pinned pointer to the same
 * native entry point as the pointer overload.
 */
using ProPresenterCore.ProCore.Interop;
using System.Runtime.InteropServices;
using System.Text;

namespace ProPresenterCore.ProCore.Interop;

public class ProCore
{
	public unsafe static void InitializeGPU(string appName)
	{
		// The byte array is pinned only inside this block, so the native side must not keep the
		// pointer after the call. The name is null-terminated, so an empty name yields an empty
		// native string.
		fixed (byte* __bytePtr0 = Encoding.UTF8.GetBytes(appName + "\0"))
		{
			ProCore.__Internal.InitializeGPU(new global::System.IntPtr(__bytePtr0));
		}
	}

	public unsafe static ProResult CreateInstance2(nint options_data, ulong options_len, nint renderMock, ProCoreInstanceBase proCore)
	{
		// A null instance is passed to native code as a zero pointer.
		global::System.IntPtr __arg4 = proCore is null ? global::System.IntPtr.Zero : proCore.__Instance;
		// The native call receives the address of the local __arg4, so it sees a pointer to the
		// instance pointer; anything written back through it is discarded when the method returns.
		ProResult __ret = ProCore.__Internal.CreateInstance2(options_data, options_len, renderMock, new global::System.IntPtr(&__arg4));
		return __ret;
	}
	
	public static nint DataTransferAlloc(uint size)
	{
		nint __ret = ProCore.__Internal.DataTransferAlloc(size);
		return __ret;
	}
	
	/// <summary>
	/// Expects appName to already point at native string memory.
	/// </summary>
	public static void InitializeGPU(nint appName)
	{
		ProCore.__Internal.InitializeGPU(appName);
	}
	
	/// <summary>
	/// C# char is a two-byte UTF-16 unit, so buffer is a UTF-16 buffer.
	/// </summary>
	public unsafe static void StackWalkWin(nint context, char* buffer, int bufferSize)
	{
		ProCore.__Internal.StackWalkWin(context, buffer, bufferSize);
	}

	public struct __Internal
	{
		[DllImport("ProCore.dll", EntryPoint = "proCreateInstance2", CallingConvention = CallingConvention.Cdecl)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		internal static extern ProResult CreateInstance2(nint options_data, ulong options_len, nint renderMock, nint proCore);

		[DllImport("ProCore.dll", EntryPoint = "proDataTransferAlloc", CallingConvention = CallingConvention.Cdecl)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		internal static extern nint DataTransferAlloc(uint size);

		[DllImport("ProCore.dll", EntryPoint = "proInitializeGPU", CallingConvention = CallingConvention.Cdecl)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		internal static extern void InitializeGPU(nint appName);

		[DllImport("ProCore.dll", EntryPoint = "proStackWalkWin", CallingConvention = CallingConvention.Cdecl)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void StackWalkWin(nint context, char* buffer, int bufferSize);
	}
}
