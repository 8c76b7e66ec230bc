/*
 * Each report action becomes one event object handed straight to EventPublisher.Publish, and the
 * class keeps no state of its own.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport
{
	public class RALVAVIAReportAnalyticsEvents : ICCLIReportAnalyticsEvents
	{
		public void Export() => EventPublisher.Publish(new RALVAVIAReportExportEvent());
		public void Reset() => EventPublisher.Publish(new RALVAVIAReportResetEvent());
		public void Shown() => EventPublisher.Publish(new RALVAVIAReportShownEvent());

		public void EditTemplate(MainViewSource source) => EventPublisher.Publish(new MainViewCopyrightEditorEvent(source));
	}
}
