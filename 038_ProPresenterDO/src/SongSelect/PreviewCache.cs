using Pro.Common.Cache;
using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.SongSelect
{
	/// <summary>
	/// Stores a cache of retrieved lyric previews and provides a way to get
	/// a new <see cref="LyricsPreview"/> object with it's <see cref="LyricsPreview.Lyrics"/>
	/// populated asynchronously without blocking the UI.
	/// </summary>
	/// <inheritdoc />
	internal class PreviewCache : Cache<SongSelectSearchResult, LyricsPreview>
	{
		/// <summary>
		/// The consumer used to request the lyrics of a search result.
		/// </summary>
		private readonly SongSelectConsumer _consumer;

		/// <param name="consumer"></param>
		public PreviewCache(SongSelectConsumer consumer)
		{
			_consumer = consumer;
		}

		/// <inheritdoc />
		/// <summary>
		/// Creates a <see cref="LyricsPreview"/> object, and requests the lyrics for the given
		/// search result and updates the lyrics when the data are retrieved asynchronously.
		/// </summary>
		/// <param name="target">A <see cref="SongSelectSearchResult"/> to preview.</param>
		/// <returns></returns>
		protected override LyricsPreview GenerateValue(SongSelectSearchResult target)
		{
			// The preview is returned at once with empty lyrics; the callback fills them in later,
			// and the property change notification lets bound views refresh when that happens.
			LyricsPreview lyricsPreview = new LyricsPreview(target);
			// The callback captures this instance, so lyrics arriving late land on the cached
			// preview rather than a copy.
			_consumer.LoadPreview(target, l => { lyricsPreview.Lyrics = l; });
			return lyricsPreview;
		}
	}
}
