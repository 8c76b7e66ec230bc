
/*
 * Immutable media metadata: the title and media type are required, while the creator name and
 * themes are optional and default to null.
 */
namespace ProPresenter.DO.PCO;

public class PCOUpdateMediaAttributes(
    string title,
    PCOUpdateMediaAttributes.MediaTypeValue mediaType,
    string? creatorName = null,
    string? themes = null)
{
    /// <summary>
    /// The eleven media kinds, with numeric values from Audio = 0 upward.
    /// </summary>
    public enum MediaTypeValue
    {
        Audio,
        BackgroundAudio,
        BackgroundImage,
        BackgroundVideo,
        Countdown,
        Document,
        Drama,
        Image,
        Powerpoint,
        SongVideo,
        Video,
    }

    public MediaTypeValue MediaType { get; } = mediaType;

    public string Title { get; } = title;

    public string? CreatorName { get; } = creatorName;

    public string? Themes { get; } = themes;
}
