#nullable enable

namespace ProPresenter.DO.Media
{
    /// <summary>
    /// Extension methods grouping <see cref="MediaAvailability"/> values into
    /// the sets of states callers act on, plus the state to display.
    /// </summary>
    public static class MediaAvailabilityStates
    {
        /// <summary>True for states a relink dialog can target.</summary>
        public static bool IsRelinkable(this MediaAvailability availability) => availability is
            MediaAvailability.Missing or
            MediaAvailability.Unreachable or
            MediaAvailability.PermissionDenied;

        /// <summary>True for states the user cannot present: missing, unreadable, unreachable, or access denied.</summary>
        public static bool IsUnusable(this MediaAvailability availability) => availability is
            MediaAvailability.Missing or
            MediaAvailability.Unreadable or
            MediaAvailability.Unreachable or
            MediaAvailability.PermissionDenied;

        /// <summary>
        /// The state to label a library item with. Items still on their way
        /// are not shown separately and read as Missing.
        /// </summary>
        public static MediaAvailability ForDisplay(this MediaAvailability availability)
        {
            MediaAvailability display;

            // Test IsRelinkable and IsUnusable on the raw state, not on this result: a Downloading
            // or Pending item reads as Missing here and would then count as relinkable. Every
            // other value passes through unchanged.
            display = availability switch
            {
                MediaAvailability.Downloading or MediaAvailability.Pending => MediaAvailability.Missing,
                _ => availability
            };

            return ( display );
        }

        /// <summary>
        /// Maps a snapshot failure reason to an availability state; any other
        /// reason reads as Missing.
        /// </summary>
        public static MediaAvailability FromSnapshotFailure(Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error.Types.SnapshotFailureReason reason)
        {
            MediaAvailability availability;

            // Protobuf enums can carry numbers not named in the schema; those and every unlisted
            // reason fall to Missing, so they are offered for relink. Unreadable is the only
            // result here that is unusable but not relinkable.
            availability = reason switch
            {
                Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error.Types.SnapshotFailureReason.Unreadable => MediaAvailability.Unreadable,
                Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error.Types.SnapshotFailureReason.Unreachable => MediaAvailability.Unreachable,
                Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error.Types.SnapshotFailureReason.PermissionDenied => MediaAvailability.PermissionDenied,
                _ => MediaAvailability.Missing
            };

            return ( availability );
        }
    }
}
