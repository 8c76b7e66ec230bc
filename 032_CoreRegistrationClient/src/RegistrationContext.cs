namespace CoreRegistrationClient
{
	/// <summary>
	/// The native library's registration session; only ever handled through a pointer.
	/// </summary>
	internal struct RegistrationContext
	{
	}
}
