/*
 * Read-only view of one catalog search hit: song metadata, cover image both as a bitmap and as a
 * URL, lyrics preview, original key, and flags for chords, lyrics and automation.
 */
using ProPresenter.DO.Chords;
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.MultiTracks;

public interface IMultiTracksSearchResult
{
	string          Album          { get; }
	string          Artist         { get; }
	bool            HasAutomation  { get; }
	bool            HasChords      { get; }
	bool            HasLyrics      { get; }
	long            ID             { get; }
	BitmapSource    Image          { get; }
	string          ImageURL       { get; }
	string          LyricsPreview  { get; }
	Key             OriginalKey    { get; }
	string          Title          { get; }
}
