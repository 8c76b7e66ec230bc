/*
 * Encodes a media cue as an Audio or Video playlist item. It adds a Base64 JPEG thumbnail of the
 * visual media's preview and the file's artist metadata. The image encoder can be injected and
 * defaults to ImageEncoder.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.Remote.Apps;

public class MediaPlaylistItemEncoder : IMediaPlaylistItemEncoder
{
    private readonly IImageEncoder _imageEncoder;

    public MediaPlaylistItemEncoder(IImageEncoder? imageEncoder = null) =>
        _imageEncoder = imageEncoder ?? new ImageEncoder();

    /// <summary>
    /// Media whose type is anything other than Audio, including missing media, is reported as Video.
    /// </summary>
    public PlaylistItem Encode(IMediaCue cue)
    {
        var action = cue.MediaAction;

        return new PlaylistItem
        {
            Name = cue.Name,
            Type = action?.Media.MediaType == MediaType.Audio ? PlaylistItemType.Audio : PlaylistItemType.Video,
            Thumbnail = _imageEncoder.Encode(action?.VisualMedia?.Drawing.PreviewImage),
            Artist = action?.FileMedia?.Metadata?.Artist ?? string.Empty
        };
    }
}
