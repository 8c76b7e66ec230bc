/*
 * Wraps an injected metadata provider and passes each LoadMetadata request straight through to it.
 */
namespace ProPresenter.DO.Media;

public class MetadataLoader : IMetadataLoader
{
	public IMediaMetadataProvider MetadataProvider { get; }

	public MetadataLoader(IMediaMetadataProvider provider)
	{
		MetadataProvider = provider;
	}

	public void LoadMetadata(MediaMetadataRequest request)
	{
		MetadataProvider.LoadMetadata(request);
	}
}
