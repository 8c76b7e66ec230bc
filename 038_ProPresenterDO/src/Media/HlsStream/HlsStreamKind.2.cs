/*
 * Tells a video HLS stream apart from an audio one.
 */
namespace ProPresenter.DO.Media.HlsStream;

public enum HlsStreamKind
{
	Video,
	Audio,
}
