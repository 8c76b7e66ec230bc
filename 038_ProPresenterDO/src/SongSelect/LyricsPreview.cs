using JetBrains.Annotations;
using Pro.Common;
using Pro.Common.Components;

namespace ProPresenter.DO.SongSelect
{
	/// <summary>
	/// A container for a preview of lyrics retrieved from SongSelect.
	/// </summary>
	public class LyricsPreview : NotifyPropertyChangedBase
	{
		/// <summary>
		/// The <see cref="ISongSelectSearchResult"/> object for this instance.
		/// </summary>
		public ISongSelectSearchResult Result { get; }

		/// <summary>
		/// A <see cref="string"/> containing the lyrics of the <see cref="Result"/>.
		/// </summary>
		public string Lyrics
		{
			get => _lyrics;
			// SetValue raises the change notification for Lyrics, which is how an asynchronously
			// loaded preview reaches the UI.
			set => SetValue(nameof(Lyrics), ref _lyrics, value);
		}

		/// <summary>
		/// _Lyrics to set to <see cref="Lyrics" />
		/// </summary>
		private string _lyrics = string.Empty;

		public LyricsPreview(ISongSelectSearchResult result)
		{
			// Lyrics starts as an empty string, never null, so readers can use it before the load
			// finishes.
			Result = result;
		}
	}
}
