/*
 * Declares immutable record types for playlist item automation: update arguments naming a playlist
 * and item with per-field values, timer arguments, and a timer description.
 */
using Pro.CoreApplication.Automation;
using System.Threading;

namespace ProPresenter.Automation
{
    /// <summary>
    /// Both parameters default to null, so callers may set neither, one or both.
    /// </summary>
    public sealed record PlaylistItemTimerArgs(string? Target = null, string? Operation = null);

    /// <summary>
    /// Properties are init-only, so values are fixed once the object initializer completes.
    /// </summary>
    public sealed record PlaylistItemUpdateArgs
    {
        public string? PlaylistId { get; init; }
        public string? ItemId { get; init; }
        public OptionalField<string> Name { get; init; }
        public OptionalField<string> Color { get; init; }
        public OptionalField<PlaylistItemTimerArgs> Timer { get; init; }
        public OptionalField<string> Arrangement { get; init; }
        public OptionalField<string> MusicKey { get; init; }
        public OptionalField<string> Destination { get; init; }
    }

    public sealed record PlaylistItemTimerDescription(string Id, string Name, string Operation);
}
