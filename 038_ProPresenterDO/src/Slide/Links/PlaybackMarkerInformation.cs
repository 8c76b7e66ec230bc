/*
 * Works out which playback marker a command should jump to, from the media's elapsed time, loop
 * length and total length. FindMarker places the elapsed time within the current loop pass, picks
 * a marker by the identifier's type, and shifts it by the start of that pass to give an absolute
 * time. When no stored marker fits, an unnamed implicit marker at a boundary time is used, except
 * for name lookups, which yield null.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Strings;
using Pro.Common.Time;
using ProPresenter.DO.Actions;
namespace ProPresenter.DO.Slide.Links;

public record PlaybackMarkerInformation(IPlaybackMarker[] Markers, TimeSlice Elapsed, TimeSlice LoopDuration, TimeSlice TotalDuration) : IPlaybackMarkerInformation
{
    public IPlaybackMarker FindMarker(PlaybackMarkerIdentifier identifier, Color implicitColor)
    {
        if (Markers == null)
            return null;

        // With any non-positive duration the loop arithmetic is skipped and the first stored
        // marker is returned unshifted, or null for an empty array.
        if (Elapsed <= TimeSlice.Zero || LoopDuration <= TimeSlice.Zero || TotalDuration <= TimeSlice.Zero)
            return Markers.FirstOrDefault();

        var loopTimeElapsed = Elapsed % LoopDuration;

        // Example: loop 10s and elapsed 25s give loopTimeElapsed 5s, two whole loops and
        // loopOffset 20s.
        int numberOfLoops = (int) Math.Floor(Elapsed / LoopDuration);
        var loopOffset = LoopDuration * numberOfLoops;

        // With total 35s, Previous and Next drop markers whose shifted time passes 35s, and Next
        // falls back to min(30s, 35s). Last looks before 5s (35 mod 10) in the partial pass at
        // offset 30s, then takes the last marker at offset 20s, then an implicit marker at 35s.
        // Name tries the exact name, then the wildcard pattern, then the raw name as a regex, each
        // case-sensitive first.
        return identifier.Type switch
        {
            PlaybackMarkerIdentifierType.First =>
                Markers.FirstOrDefault()
                ?? ImplicitMarker(TimeSlice.Zero, implicitColor),

            PlaybackMarkerIdentifierType.Previous =>
                OffsetMarker(
                    Markers.LastOrDefault(m => m.Timestamp < loopTimeElapsed
                        && m.Timestamp + loopOffset <= TotalDuration), loopOffset)
                    ?? ImplicitMarker(loopOffset, implicitColor),

            PlaybackMarkerIdentifierType.Next =>
                OffsetMarker(
                    Markers.FirstOrDefault(m => m.Timestamp >= loopTimeElapsed
                        && m.Timestamp + loopOffset <= TotalDuration), loopOffset)
                    ?? ImplicitMarker(MathHelper.Min(LoopDuration + loopOffset, TotalDuration), implicitColor),

            PlaybackMarkerIdentifierType.Last =>
                OffsetMarker(
                    Markers.LastOrDefault(m => m.Timestamp < TotalDuration % LoopDuration),
                    loopOffset, LoopDuration * Math.Floor(TotalDuration / LoopDuration))
                    ?? OffsetMarker(Markers.LastOrDefault(), loopOffset, LoopDuration * (Math.Floor(TotalDuration / LoopDuration) - 1))
                    ?? ImplicitMarker(TotalDuration, implicitColor),

            PlaybackMarkerIdentifierType.Name =>
                OffsetMarker(
                    findByName(Markers, identifier)
                    ?? findByRegex(Markers, identifier.Name.ToWildCardRegex(), true)
                    ?? findByRegex(Markers, identifier.Name.ToWildCardRegex(), false)
                    ?? findByRegex(Markers, identifier.Name, true)
                    ?? findByRegex(Markers, identifier.Name, false),
                    loopOffset),

            _ => null
        };
    }

    private static IPlaybackMarker ImplicitMarker(TimeSlice timestamp, Color implicitColor) => new PlaybackMarker
    {
        Name = string.Empty,
        Color = implicitColor,
        Timestamp = timestamp
    };

    private static bool MatchName(string name, string pattern, bool caseSensitive)
    {
        return name?.Equals(pattern, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) == true;
    }

    /// <summary>
    /// A given offset replaces loopOffset instead of adding to it. A null marker stays null so the
    /// caller's ?? fallbacks continue.
    /// </summary>
    static IPlaybackMarker OffsetMarker(IPlaybackMarker marker, TimeSlice loopOffset, TimeSlice? offset = null)
    {
        if (marker == null)
            return null;

        return new PlaybackMarker
        {
            Name = marker.Name,
            Color = marker.Color,
            Timestamp = marker.Timestamp + (offset ?? loopOffset)
        };
    }

    private static IPlaybackMarker findByName(IPlaybackMarker[] markers, PlaybackMarkerIdentifier identifier)
    {
        if (markers == null)
            return null;

        return markers.FirstOrDefaultBy(
            // First try case-sensitive match
            m => MatchName(m.Name, identifier.Name, true),
            // Then try case-insensitive match
            m => MatchName(m.Name, identifier.Name, false)
            );
    }

    /// <summary>
    /// An invalid pattern yields null, so the next fallback is tried. A match counts only if the
    /// matched text equals the whole name, so "Intro" rejects "Intro 2".
    /// </summary>
    static IPlaybackMarker findByRegex(IPlaybackMarker[] markers, string pattern, bool caseSensitive)
    {
        if (!pattern.IsValidRegex(out var regex, caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase))
            return null;

        return markers.FirstOrDefault(m =>
        {
            var match = regex?.Match(m.Name);

            // Check if the regex matches the complete name
            return match is { Success: true } && MatchName(m.Name, match.Value, caseSensitive);
        });
    }
}
