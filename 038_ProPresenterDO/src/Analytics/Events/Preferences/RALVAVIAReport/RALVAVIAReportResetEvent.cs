using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport

{
	public record RALVAVIAReportResetEvent
		: IAnalyticEvent
	{
		public Google.Protobuf.IMessage Serialize()
		{
			// Same shape as the export event, but Report carries Reset instead of Export.
			return ProtoEventExtensions.Build(e =>
			{
				// create a new instance of the RALVAVIA message
				// set the Report to be of type reset			

				e.UI().Ralvavia =
					new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA
				{
					Report = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA.Types.Report
					{
						Reset = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA.Types.Report.Types.Reset()
					}
				};

			});
		}
	}
}
