/*
 * Status values with fixed numbers; Unknown is 0, the enum's default.
 */
namespace ProPresenter.DO.Settings.GeneralSettings
{
	public enum ReportState
	{
		Unknown = 0,
		Pending = 1,
		Reported = 2,
		Skipped = 3,
	}
}
