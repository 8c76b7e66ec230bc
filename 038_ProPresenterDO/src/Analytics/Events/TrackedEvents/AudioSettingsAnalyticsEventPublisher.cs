/*
 * Forwards each interface call to a static Publish method: the custom-map flag goes to
 * AudioSettingsCustomMapEvent and the mode goes to AudioInputModeSelectionEvent.
 */
using ProPresenter.DO.Audio;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public class AudioSettingsAnalyticsEventPublisher : IAudioSettingsAnalyticsEventPublisher
    {
        public void PublishAudioSettingsCustomMap(bool value) => 
            Pro.DO.Analytics.Events.AudioSettingsCustomMapEvent.Publish(value);

        public void PublishAudioInputModeSelection(BehaviorMode ModeType) => 
            AudioInputModeSelectionEvent.Publish(ModeType);
    }
}
