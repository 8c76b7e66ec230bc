namespace ProPresenter.Registration.CallbackHandlers
{
	/// <summary>
	/// Three levels, from suppressing every popup, through suppressing only during startup, to
	/// showing all.
	/// </summary>
	public enum EnablePopUpsInstruction
	{
		/// <summary>
		/// Ignore all popups.
		/// </summary>
		IgnoreAll,
		/// <summary>
		/// Ignore popups until startup has completed.
		/// </summary>
		IgnoreStartup,
		/// <summary>
		/// Show all popups.
		/// </summary>
		ShowAll,
	}
}
