/*
 * Separates video HLS streams from audio-only ones for creating and editing streams.
 */
namespace ProPresenter.DO.Media.HlsStream;

public enum HlsStreamKind
{
    Video,
    Audio
}
