/*
 * Contract for queuing a media metadata request and awaiting its result.
 */
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.Outputs.ssAPI;

public interface IMediaMetadataLoadQueue
{
    public Task<IMetadataLoader.IResult> LoadMetadata(MediaMetadataRequest request);
}
