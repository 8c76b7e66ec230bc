using ProPresenter.DO.Actions;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using ProPresenter.DO.Media.Properties;
using Pro.ssAPI;
using System;

namespace ProPresenter.DO.Media.HlsStream;

/// <summary>
/// Extension helpers that apply a <see cref="HlsStreamWindowResult"/> to either a video
/// or audio stream.
/// </summary>
public static class HlsStreamWindowResultExtensions
{
    /// <summary>Creates a stream media object on the type selected in the window.</summary>
    public static MediaBase CreateMedia(this HlsStreamWindowResult result, HlsStreamKind kind, IMediaFactory factory)
    {
        if (kind == HlsStreamKind.Audio)
        {
            var media = factory.CreateAudioMedia();
            // Audio streams are set to stop when playback ends before the address is applied.
            media.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
            result.ApplyTo(media);
            return media;
        }

        var stream = factory.CreateHlsStreamMedia();
        result.ApplyTo(stream);
        return stream;
    }

    /// <summary>
    /// Applies the address and duration from a scan to an existing video stream. The
    /// duration is pushed as the <em>end point</em>, which governs stream playback.
    /// </summary>
    public static void ApplyTo(this HlsStreamWindowResult result, HlsStreamMedia media)
    {
        // Ordinal comparison means a difference in letter case alone counts as a new address and
        // resets the trim points.
        bool addressChanged = !string.Equals(media.Url, result.Url, StringComparison.Ordinal);

        media.Url = result.Url;
        result.ApplyDurationTo(media.Transport, addressChanged);
    }

    /// <summary>Applies the address and duration from a scan to an existing audio stream.</summary>
    public static void ApplyTo(this HlsStreamWindowResult result, AudioMedia media)
    {
        bool addressChanged = !string.Equals(media.StreamUrl, result.Url, StringComparison.Ordinal);

        media.StreamUrl = result.Url;
        result.ApplyDurationTo(media.Transport, addressChanged);
    }

    /// <summary>
    /// Resets the trim points when the address changed and sets the end point to the
    /// reported duration when one is known.
    /// </summary>
    private static void ApplyDurationTo(this HlsStreamWindowResult result, TransportProperties transport, bool addressChanged)
    {
        // The old in, out and end points belong to the previous stream, so all three are cleared
        // before the new length is applied.
        if (addressChanged)
        {
            transport.InPoint = TimeSlice.Zero;
            transport.OutPoint = TimeSlice.Zero;
            transport.EndPoint = TimeSlice.Zero;
        }

        // Zero means no length was reported, so a known end point survives when only the name
        // changed. A new address with no length leaves the end point at zero.
        if (result.Duration != TimeSlice.Zero)
        {
            transport.EndPoint = result.Duration;
        }
    }

    /// <summary>
    /// Applies a new address and the reported duration to an existing stream as a single
    /// undoable change, and updates the action name.
    /// </summary>
    /// <param name="result">The successful stream-window result.</param>
    /// <param name="action">A media action representing the HLS stream being edited.</param>
    public static void ApplyEditTo(this HlsStreamWindowResult result, MediaAction action)
    {
        // Video is checked first, so when the action qualifies as both kinds only the video stream
        // is edited.
        HlsStreamMedia? hlsStreamMedia = action.IsEditableHlsStream ? action.HlsStreamMedia : null;
        AudioMedia? audioMedia = action.IsEditableAudioStream ? action.AudioMedia : null;

        // An action that is neither editable kind is left untouched, including its name.
        if (hlsStreamMedia == null && audioMedia == null)
        {
            return;
        }

        // With no undo stack the edits are applied directly and no transaction is opened; with
        // one, the address, trim points and name undo as one step.
        using (action.UndoStack?.Transaction(UndoActionTypes.HlsStreamMediaUrl.ToAction()))
        {
            if (hlsStreamMedia != null)
            {
                result.ApplyTo(hlsStreamMedia);
            }
            else if (audioMedia != null)
            {
                result.ApplyTo(audioMedia);
            }

            action.Name = result.Name;
        }
    }
}
