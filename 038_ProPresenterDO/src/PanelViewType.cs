namespace ProPresenter.DO
{
	/// <summary>
	/// Enumeration for Panel layout types
	/// </summary>
	public enum PanelViewType
	{
		/// <summary>
		/// Indicates the Panel is laid out in thumbnail view
		/// </summary>
		Thumbnail,

		/// <summary>
		/// Indicates the Panel is laid out in Easy View view
		/// </summary>
		EasyView,

		/// <summary>
		/// Indicates the Panel is laid out in list view
		/// </summary>
		List
	}
}
