namespace CoreRegistrationClient
{
	/// <summary>
	/// The native registration session, over serialized messages. Implementations are IDisposable.
	/// </summary>
	public interface IRegistrationInteractor
	{
		/// <summary>
		/// Starts the session with the serialized ResolvedFeatureFlags.
		/// </summary>
		void Start(byte[] flags);

		/// <summary>
		/// Sends one serialized Request; false when it was not accepted.
		/// </summary>
		bool Send(byte[] request);
	}
}
