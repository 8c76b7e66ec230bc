namespace ProPresenter.DO.ProContent.Model
{
	/// <summary>
	/// Default is also the parameter default in IProContentConsumer queries.
	/// </summary>
	public enum ProContentAssetTypeFilter
	{
		/// <summary>
		/// Default asset filter.
		/// </summary>
		Default,
		/// <summary>
		/// Sticker catalog filter.
		/// </summary>
		Stickers
	}
}
