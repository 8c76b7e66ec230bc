/*
 * Report analytics calls: shown, reset, export, and editing the template.
 */
using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport
{
	public interface ICCLIReportAnalyticsEvents
	{
		void Shown();
		void Reset();
		void Export();
		void EditTemplate(MainViewSource source);
	}
}
