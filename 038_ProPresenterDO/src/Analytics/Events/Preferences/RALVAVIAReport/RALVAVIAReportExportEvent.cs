using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport

{
	public record RALVAVIAReportExportEvent
		: IAnalyticEvent
	{
		/// <summary>
		/// Only Export is set on the report; the reset and shown events build the same message with
		/// a different member.
		/// </summary>
		public Google.Protobuf.IMessage Serialize()
		{
			return ProtoEventExtensions.Build(e =>
			{
				// create a new instance of the RALVAVIA message
				// set the Report to be of type export

				e.UI().Ralvavia = 
					new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA
				{
					Report = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA.Types.Report
					{
						Export = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RALVAVIA.Types.Report.Types.Export()
					}
				};

			});
		}
	}
}
