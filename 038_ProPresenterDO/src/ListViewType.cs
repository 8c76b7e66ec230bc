namespace ProPresenter.DO
{
	/// <summary>
	/// Enumeration for list view type.
	/// </summary>
	public enum ListViewType
	{
		/// <summary>
		/// Denotes the list view shows preview content
		/// </summary>
		Preview,

		/// <summary>
		/// Denotes the list view shows slides.
		/// </summary>
		Content,

		/// <summary>
		/// Reserved for when the current list view type isn't known or otherwise undecided.
		/// </summary>
		None
	}

	
}
