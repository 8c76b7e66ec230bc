namespace ProPresenter.DO.Settings.AppSettings
{
	/// <summary>
	/// The render color bit depth.
	/// </summary>
	public enum BitDepth
	{
		/// <summary>
		/// Normal color depth.
		/// </summary>
		Normal = 0,

		/// <summary>
		/// Enhanced color depth.
		/// </summary>
		Enhanced = 1,
	}
}
