/*
 * One search hit, with song metadata and feature flags. The cover image is fetched lazily from
 * ImageURL the first time Image is read, and its arrival is announced through PropertyChanged.
 */
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Common.Utility;
using ProPresenter.DO.Chords;

namespace ProPresenter.DO.MultiTracks;

public class MultiTracksSearchResult : NotifyPropertyChangedBase, IMultiTracksSearchResult
{
    public long    ID            { get; }
    public string? Title         { get; }
    public string? Album         { get; }
    public string? Artist        { get; }
    public string? ImageURL      { get; }
    public string? LyricsPreview { get; }
    public Key?    OriginalKey   { get; }

    public bool HasLyrics     { get; }
    public bool HasChords     { get; }
    public bool HasAutomation { get; }

    private BitmapSource? _image;
    public  BitmapSource? Image
    {
        get
        {
            // The load is attempted at most once per instance. The flag is set even when ImageURL
            // is blank, and in that case Image stays null for good.
            if(_image is null && !_isLoadingImage)
            {
                _isLoadingImage = true;

                if(!string.IsNullOrWhiteSpace(ImageURL))
                {
                    ImageHelper.LoadImageFromURLAsync(ImageURL, b =>
                    {
                        _image = b;
                        // Raising the change lets bindings re-read Image and pick up the loaded
                        // bitmap.
                        OnPropertyChanged(nameof(Image));
                    });
                }
            }

            return _image;
        }
    }
    private bool _isLoadingImage;

    public MultiTracksSearchResult(long   id
                                  ,string title
                                  ,string album
                                  ,string artist
                                  ,string imageURL
                                  ,string lyricsPreview
                                  ,Key? originalKey
                                  ,bool slideProSubscriptionActive
                                  )
    {
        ID              = id;
        Title           = title;
        Album           = album;
        Artist          = artist;
        ImageURL        = imageURL;
        LyricsPreview   = lyricsPreview;
        OriginalKey     = originalKey;

        // A null or empty preview gives false, since the lifted comparison null > 0 is false.
        // Chords and automation follow the subscription flag alone, not the song data.
        HasLyrics       = lyricsPreview?.Length > 0;
        HasChords       = slideProSubscriptionActive;
        HasAutomation   = slideProSubscriptionActive;
    }
}
