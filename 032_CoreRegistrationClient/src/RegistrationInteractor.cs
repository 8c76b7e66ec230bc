using System;
using System.Runtime.InteropServices;

namespace CoreRegistrationClient
{
	/// <summary>
	/// Hands the library's callbacks on to the receiver as bytes. The callback delegate is held by a
	/// GCHandle until disposal so the library never calls a collected delegate.
	/// </summary>
	public sealed unsafe class RegistrationInteractor : IRegistrationInteractor, IDisposable
	{
		private readonly IRegistrationInteractorCallbackReceiver _receiver;
		private RegistrationContext* _context;
		private GCHandle _handle;

		public RegistrationInteractor(IRegistrationInteractorCallbackReceiver receiver)
		{
			_receiver = receiver;
		}

		public void Start(byte[] flags)
		{
			NativeDelegate callback = OnNativeCallback;
			_handle = GCHandle.Alloc(callback);
			fixed (byte* p = flags)
				_context = RegistrationNative.createContext(callback, null, p, (ulong)flags.Length);
		}

		public bool Send(byte[] request) => _context != null && RegistrationNative.Execute(_context, request);

		private void OnNativeCallback(void* context, byte* buf, ulong size)
			=> _receiver.OnRegistrationCallback(new ReadOnlySpan<byte>(buf, checked((int)size)).ToArray());

		public void Dispose()
		{
			if (_context != null)
			{
				RegistrationNative.destroyContext(_context);
				_context = null;
			}
			if (_handle.IsAllocated)
				_handle.Free();
		}
	}
}
