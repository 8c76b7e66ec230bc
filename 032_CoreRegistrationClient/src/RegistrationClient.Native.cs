using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace CoreRegistrationClient
{
	public partial class RegistrationClient
	{
		/// <summary>
		/// Creates the native session. The callback delegate is held by handle_ so it stays alive as
		/// long as the library may call it.
		/// </summary>
		public unsafe void Start()
		{
			NativeDelegate callback = NativeCallback;
			handle_ = GCHandle.Alloc(callback);
			context_ = RegistrationNative.createContext(callback, null, null, 0);
		}

		/// <summary>
		/// False when there is no session or the library does not accept the command.
		/// </summary>
		public unsafe bool ExecuteCommand(Request request)
			=> context_ != null && RegistrationNative.Execute(context_, request.ToByteArray());
	}
}
