namespace ProPresenter.DO
{
	/// <summary>
	/// Enumeration for which presentation component is being displayed: Label or Content
	/// </summary>
	public enum DisplayMode
	{
		/// <summary>
		/// Display mode is set to show the textual label component
		/// </summary>
		Label,

		/// <summary>
		/// Display mode is set to show the content component
		/// </summary>
		Content
	}
}
