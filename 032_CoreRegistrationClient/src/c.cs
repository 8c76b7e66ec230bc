namespace CoreRegistrationClient
{
	/// <summary>
	/// Has the same parameters as RegistrationClient.NativeCallback.
	/// </summary>
	unsafe delegate void NativeDelegate(void * context, byte* buf, ulong size);
}
