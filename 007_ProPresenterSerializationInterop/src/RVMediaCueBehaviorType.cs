/*
 * Media cue behaviors; None is 0, so a cast from RVHotFolderType turns Background (0) into None.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVMediaCueBehaviorType
	{
		None,
		Background,
		Foreground
	}
}
