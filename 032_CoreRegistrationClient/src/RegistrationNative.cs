using System.Runtime.InteropServices;

namespace CoreRegistrationClient
{
	/// <summary>
	/// The exports of RegistrationClient.dll besides destroyContext. A session is created with the
	/// callback the library sends its serialized Callback messages to, and the serialized
	/// ResolvedFeatureFlags (may be empty); commands are serialized Request messages.
	/// </summary>
	internal static unsafe class RegistrationNative
	{
		[DllImport("RegistrationClient.dll", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
		internal static extern RegistrationContext* createContext(NativeDelegate callback, void* context, byte* flags, ulong size);

		[DllImport("RegistrationClient.dll", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool executeCommand(RegistrationContext* context, byte* buf, ulong size);

		[DllImport("RegistrationClient.dll", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void destroyContext(RegistrationContext* context);

		internal static bool Execute(RegistrationContext* context, byte[] data)
		{
			fixed (byte* p = data)
				return executeCommand(context, p, (ulong)data.Length);
		}
	}
}
