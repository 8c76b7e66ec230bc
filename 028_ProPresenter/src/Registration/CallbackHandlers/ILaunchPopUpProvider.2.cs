namespace ProPresenter.Registration.CallbackHandlers
{
	/// <summary>
	/// Turns popups on or off according to where the launch has reached.
	/// </summary>
	public interface ILaunchPopUpProvider
	{
		/// <summary>
		/// Instructs the registration bookkeeper
		/// to enable or disable popups based on
		/// the launch state
		/// </summary>
		void EnablePopUps(EnablePopUpsInstruction showDeferredPopUpInstruction);
	}
}
