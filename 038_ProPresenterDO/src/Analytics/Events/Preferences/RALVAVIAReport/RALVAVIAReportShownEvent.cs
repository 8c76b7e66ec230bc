using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport

{
	public record RALVAVIAReportShownEvent 
		: IAnalyticEvent
	{
		public Google.Protobuf.IMessage Serialize()
		{
			// Same shape as the export event, but Report carries Shown instead of Export.
			return ProtoEventExtensions.Build(e =>
			{
				// create a new instance of the RALVAVIA message
				// set the Report to be of type shown

				e.UI().Ralvavia =
					new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA
				{
					Report = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA.Types.Report
					{
						Shown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA.Types.Report.Types.Shown()
					}
				};

			});
		}
	}
}
