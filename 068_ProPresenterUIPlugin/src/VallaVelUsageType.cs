/*
 * Values combine arithmetically: StageDisplayAndOutput (3) equals StageDisplay (1) plus Output
 * (2).
 */
namespace ProPresenter.UI.Plugin
{
	public enum VallaVelUsageType
	{
		None						= 0,
		StageDisplay			= 1,
		Output						= 2,
		StageDisplayAndOutput	= 3
	}
}
