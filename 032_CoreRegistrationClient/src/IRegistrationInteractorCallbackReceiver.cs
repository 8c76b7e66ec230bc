namespace CoreRegistrationClient
{
	public interface IRegistrationInteractorCallbackReceiver
	{
		/// <summary>
		/// Receives each serialized Callback message the library sends.
		/// </summary>
		void OnRegistrationCallback(byte[] data);
	}
}
