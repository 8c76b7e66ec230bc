/*
 * Creates each kind of media object, either from a file path or from an entity.
 */
using System;
using Pro.Entity;

namespace ProPresenter.DO.Media;
public interface IMediaFactory
{
	/// <summary>
	/// Most creators take an optional overrideId; the web, HLS stream and live video creators take
	/// none.
	/// </summary>
	FileMediaBase CreateMedia(String file, Guid? overrideId = null);
	MediaBase CreateMedia(IMedia mediaEntity, Guid? overrideId = null);
	FileMediaBase CreateEmptyFileMedia(String file, Guid? overrideId = null);
	AudioMedia CreateAudioMedia(Guid? overrideId = null);
	VisualMedia CreateVisualMedia(Guid? overrideId = null);
	VideoMedia CreateVideoMedia(Guid? overrideId = null);
	WebMedia CreateWebMedia();
	HlsStreamMedia CreateHlsStreamMedia();
	LiveVideoMedia CreateLiveVideoMedia();
}
