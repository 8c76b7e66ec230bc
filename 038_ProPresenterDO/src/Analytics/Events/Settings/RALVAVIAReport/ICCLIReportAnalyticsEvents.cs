/*
 * Records report panel shown, reset and template edits with their opening source.
 */
namespace ProPresenter.DO.Analytics.Events.Settings.RALVAVIAReport
{
	public interface ICCLIReportAnalyticsEvents
	{
		void Shown();
		void Reset();
		void EditTemplate(MainViewSource source);
	}
}
