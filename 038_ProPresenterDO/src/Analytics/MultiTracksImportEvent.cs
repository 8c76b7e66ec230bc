/*
 * Records one MultiTracks import for analytics: the ChartPro and SlideProStatus subscription
 * statuses, whether chords were used, and the line count. Publish builds the record and sends it
 * to EventPublisher; Serialize later maps it into the import field of a protobuf Event.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MultiTracksImportEvent(ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus ChartProStatus, ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus SlideProStatus, bool UsingChords, int LineCount) : IAnalyticEvent
{
	public static void Publish(ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus chartProStatus, ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus slideProStatus, bool usingChords, int lineCount)
	{
		EventPublisher.Publish(new MultiTracksImportEvent(chartProStatus, slideProStatus, usingChords, lineCount));
	}

	public Google.Protobuf.IMessage Serialize()
	{
		return ProtoEventExtensions.Build(delegate(Pro.SerializationInterop.RVProtoData.Analytics.Event e)
		{
			// The proto field names differ from the record's: SlideProStatus goes to
			// PropresenterAddon and UsingChords goes to ChartsAutomation.
			e.ImportMultitracks = new Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Import
			{
				ChartPro = ChartProStatus.ToMultiTracksAccountStatus(),
				PropresenterAddon = SlideProStatus.ToMultiTracksAccountStatus(),
				ChartsAutomation = UsingChords,
				Lines = LineCount
			};
		});
	}
}
