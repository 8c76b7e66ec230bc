
/*
 * Converts timecode analytics events into protobuf analytics Events. Serialize goes through
 * ProtoEventExtensions.Build and Timecode(), and then a private helper creates a Startup or
 * Activate message. That helper copies the event's values, stores the message on the Timecode
 * message and returns it.
 */
namespace ProPresenter.DO.Analytics {
    public static class ProtoTimecodeEventExtensions
    {

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this TimecodeStartupEvent @event)
            => ProtoEventExtensions.Build(e => e.Timecode().Startup(@event));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this TimecodeActivateEvent @event)
            => ProtoEventExtensions.Build(e => e.Timecode().Activate(@event));

        /// <summary>
        /// Startup snapshot: whether timecode is enabled, whether an input is configured and
        /// whether a playlist is selected, all copied unchanged.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Timecode.Types.Startup Startup(
            this Pro.SerializationInterop.RVProtoData.Analytics.Timecode timecode,
            TimecodeStartupEvent @event)
            => timecode.Startup = new Pro.SerializationInterop.RVProtoData.Analytics.Timecode.Types.Startup()
            {
                IsEnabled = @event.IsEnabled,
                IsInputConfigured = @event.IsInputConfigured,
                IsPlaylistSelected = @event.IsPlaylistSelected
            };

        /// <summary>
        /// Activation details: the playlist item and cue counts plus the IsStartup flag, copied
        /// unchanged.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Timecode.Types.Activate Activate(
            this Pro.SerializationInterop.RVProtoData.Analytics.Timecode timecode,
            TimecodeActivateEvent @event)
            => timecode.Activate = new Pro.SerializationInterop.RVProtoData.Analytics.Timecode.Types.Activate()
            {
                PlaylistItemCount = @event.PlaylistItemCount,
                CueCount = @event.CueCount,
                IsStartup = @event.IsStartup
            };
    }
}
