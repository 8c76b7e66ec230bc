namespace ProPresenter.DO.Settings.AdvancedSettings
{
	/// <summary>
	/// The folder types.
	/// </summary>
	public enum FolderType
	{
		/// <summary>
		/// Local
		/// </summary>
		Local = 0,

		/// <summary>
		/// Cloud
		/// </summary>
		Cloud = 1,
	}
}
