namespace ProPresenter.DO.Slide.Custom.Elements
{
	/// <summary>
	/// The different shadow types.
	/// </summary>
	public enum ShadowType
	{
		/// <summary>
		/// A drop shadow.
		/// </summary>
		DropShadow
	}
}
