namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Which slides show the RALVAVIA notice.
	/// </summary>
	public enum RALVAVIADisplayType
	{
		First,
		Last,
		FirstAndLast,
		AllSlides
	}
}
