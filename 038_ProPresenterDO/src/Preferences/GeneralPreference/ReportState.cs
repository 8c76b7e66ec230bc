/*
 * Lists report states; Unknown comes first, so it is value 0, the default.
 */
namespace ProPresenter.DO.Preferences.GeneralPreference;

public enum ReportState
{
	Unknown,

	Pending,
	Reported,
	Skipped,
}
