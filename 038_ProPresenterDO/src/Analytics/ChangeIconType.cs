/*
 * Icon change kinds for analytics: default, custom or legacy.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ChangeIconType
	{
		Default,
		Custom,
		Legacy,
	}
}
