/*
 * Forwards each analytics event name and its properties unchanged to Stargazer.TrackEvent,
 * synchronously on the calling thread.
 */
namespace ProPresenter.DO.Analytics
{
    using Pro.Reporting;

    public class StargazerHandler : IAnalyticsCallbackHandler
    {
        public void Handle(string name, (string key, string value)[] properties)
        {
            Stargazer.TrackEvent(name, properties);
        }
    }
}
