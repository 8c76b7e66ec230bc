/*
 * One song search result: ID, metadata, content flags, original Key, image as bitmap and URL, and
 * a lyrics preview.
 */
using System.Windows.Media.Imaging;
using ProPresenter.DO.Chords;

namespace ProPresenter.DO.MultiTracks;

public interface IMultiTracksSearchResult {

	long ID { get; }

	string Title { get; }

	string Artist { get; }

	string Album { get; }

	bool HasChords { get; }

	bool HasLyrics { get; }

	bool HasAutomation { get; }

	Key OriginalKey { get; }

	BitmapSource Image { get; }

	string ImageURL { get; }

	string LyricsPreview { get; }
}
