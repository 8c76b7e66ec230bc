/*
 * Whether the PCO live window was docked or floating when shown.
 */
namespace ProPresenter.DO.Analytics
{
	public enum PCOLiveShownWindowMode
	{
		Docked,
		Floating
	}
}
