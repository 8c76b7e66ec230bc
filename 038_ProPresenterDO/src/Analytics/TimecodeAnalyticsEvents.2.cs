using System.Linq;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using Pro.SerializationInterop.RVProtoData.Analytics;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System.Reactive.Linq;


namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Analytic events from Timecode settings.
    /// </summary>
    public interface ITimecodeAnalyticsEvents
    {
        /// <summary>
        /// Called when timecode is activated.
        /// </summary>
        /// <param name="playlistItemCount">Count of items in the selected timecode playlist</param>
        /// <param name="cueCount">Count of cues in the selected timecode playlist</param>
        /// <param name="isStartup">True if timecode was activated at program startup.</param>
        public void Activate(int playlistItemCount, int cueCount, bool isStartup);

        /// <summary>
        /// Called on startup to publish current state of Timecode feature.
        /// </summary>
        /// <param name="isConfigured">True if timecode has been configured on previous program runs</param>
        /// <param name="isEnabled">True if timecode is currently enabled</param>
        /// <param name="isPlaylistSelected">True if a timecode playlist is selected</param>
        public void Startup(bool isConfigured, bool isEnabled, bool isPlaylistSelected);
    }

    /// <summary>
    /// Implementation of <see cref="ITimecodeAnalyticsEvents"/>
    /// </summary>
    public class TimecodeAnalyticsEvents : ITimecodeAnalyticsEvents
    {
        ///<inheritdoc/>
        public void Activate(int playlistItemCount, int cueCount, bool isStartup)
        {
            // The counts pass through unchanged, with no check for negative values, and isStartup
            // tells activation at launch apart from activation done later by the user.
            TimecodeActivateEvent.Publish(playlistItemCount, cueCount, isStartup);
        }

        ///<inheritdoc/>
        public void Startup(bool isConfigured, bool isEnabled, bool isPlaylistSelected)
        {
            // This sends the state of the three flags once, as one event. It does not check
            // whether the flags agree, so a selected playlist while timecode is not configured is
            // still reported as given.
            TimecodeStartupEvent.Publish(isConfigured, isEnabled, isPlaylistSelected);
        }
    }
}
