/*
 * Hot folder kinds; None is 2 here, unlike RVMediaCueBehaviorType, where None is 0.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVHotFolderType
	{
		Background,
		Foreground,
		None
	}
}
