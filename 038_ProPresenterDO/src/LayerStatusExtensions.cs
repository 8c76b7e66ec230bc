using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO;

/// <summary>
/// Provides extension methods needed to interact with the RVProcessEngine.
/// </summary>
public static class LayerStatusExtensions
{
	/// <summary>
	/// Stage and Confidence both become Announcements, so this mapping cannot be reversed. Layers
	/// not listed give None instead of throwing.
	/// </summary>
	public static LayerStatus ToLayerStatus(this ProLayerIndex proLayer) => proLayer switch
	{
		ProLayerIndex.eLayerIndex_VideoInput => LayerStatus.VideoInput,
		ProLayerIndex.eLayerIndex_Slide => LayerStatus.Slide,
		ProLayerIndex.eLayerIndex_Media => LayerStatus.Media,

		ProLayerIndex.eLayerIndex_Stage or ProLayerIndex.eLayerIndex_Confidence => LayerStatus.Announcements,
		ProLayerIndex.eLayerIndex_Props => LayerStatus.Prop,
		ProLayerIndex.eLayerIndex_Messages => LayerStatus.Messages,
		ProLayerIndex.eLayerIndex_Audio => LayerStatus.Audio,

		_ => LayerStatus.None
	};
}
