/*
 * Records media bin views and downloads, flagging whether a download is a retry.
 */
using DO = ProPresenter.DO;

namespace ProPresenter.DO.Analytics.Events.ProContent
{
	public interface IProContentAnalyticEventsPublisher
    {
		void ViewMediaBin();
		void Download(bool isRetry);
    }
}
