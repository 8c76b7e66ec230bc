/*
 * Contract for loading the metadata described by a media request.
 */
namespace ProPresenter.DO.Media;

public interface IMediaMetadataProvider
{
	void LoadMetadata(MediaMetadataRequest request);
}
