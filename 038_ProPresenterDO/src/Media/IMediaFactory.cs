/*
 * Creates media from a file path, from an IMedia entity, or by media kind. Most creators accept an
 * optional overrideId Guid, but the web, HLS stream and live video creators take none.
 */
using System;
using Pro.Entity;

namespace ProPresenter.DO.Media
{
	public interface IMediaFactory
	{
		FileMediaBase CreateMedia(string file, Guid? overrideId = null);
		MediaBase CreateMedia(IMedia mediaEntity, Guid? overrideId = null);
		FileMediaBase CreateEmptyFileMedia(string file, Guid? overrideId = null);

		AudioMedia CreateAudioMedia(Guid? overrideId = null);
		VisualMedia CreateVisualMedia(Guid? overrideId = null);
		VideoMedia CreateVideoMedia(Guid? overrideId = null);
		WebMedia CreateWebMedia();
		HlsStreamMedia CreateHlsStreamMedia();
		LiveVideoMedia CreateLiveVideoMedia();
	}
}
