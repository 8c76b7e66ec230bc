using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO;

/// <summary>
/// Provides extension methods needed to interact with the RVProcessEngine.
/// </summary>
public static class LayerStatusExtensions
{
	/// <summary>
	/// Both announcement layers become Announcements, and both sound layers Audio, so this mapping
	/// cannot be reversed. Layers not listed give None instead of throwing.
	/// </summary>
	public static LayerStatus ToLayerStatus(this ProLayerIndex proLayer) => proLayer switch
	{
		ProLayerIndex.VideoInput => LayerStatus.VideoInput,
		ProLayerIndex.Slide => LayerStatus.Slide,
		ProLayerIndex.Background => LayerStatus.Media,

		ProLayerIndex.AnnouncementsBackground or ProLayerIndex.AnnouncementsForeground => LayerStatus.Announcements,
		ProLayerIndex.Props => LayerStatus.Prop,
		ProLayerIndex.Messages => LayerStatus.Messages,
		ProLayerIndex.Music or ProLayerIndex.SoundEffects => LayerStatus.Audio,

		_ => LayerStatus.None
	};
}
