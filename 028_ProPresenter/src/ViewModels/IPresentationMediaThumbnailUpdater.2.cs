namespace ProPresenter.ViewModels
{
	/// <summary>
	/// Refreshes the thumbnail of one media file.
	/// </summary>
	public interface IPresentationMediaThumbnailUpdater
	{
		/// <summary>
		/// Updates the thumbnail of a specific media
		/// </summary>
		/// <param name="mediaFile">Media to update</param>
		void UpdateThumbnail(string mediaFile);
	}
}
