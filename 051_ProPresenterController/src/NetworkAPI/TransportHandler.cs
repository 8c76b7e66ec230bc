/*
 * Translates v1 network API transport requests into calls on the triggering service and builds the
 * matching NetworkAPI_v1 reply. Handle picks a private handler from whichever request field is
 * set. Each handler maps the API layer type to a core layer index with ToProLayerIndex, then reads
 * transport status or issues a play, pause, seek or auto-advance call, and wraps its reply through
 * Common.Build. Seek commands work out an absolute target from the layer's current status before
 * calling SkipToTime. Current-media and time replies go out as streaming actions keyed by a
 * per-layer path from GetLayerPathString.
 */
using Pro.DO;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.NetworkAPI;

public static class TransportHandler
{
    /// <summary>
    /// Arms are tried in order, so the first populated request field decides the handler; a request
    /// with none of these fields set matches no arm and the switch expression throws
    /// SwitchExpressionException.
    /// </summary>
    internal static NetworkAPI_v1 Handle(IAPIv1Service service, API_v1_Transport_Request request) => request switch
    {
        { Play: { } r }                  => Play(service.Triggering, r.Layer),
        { Pause: { } r }                 => Pause(service.Triggering, r.Layer),
        { SkipBackward: { } r }          => SkipBackward(service.Triggering, r.Layer, r.Seconds),
        { SkipForward: { } r }           => SkipForward(service.Triggering, r.Layer, r.Seconds),
        { GoToEnd: { } r }               => GoToEnd(service.Triggering, r.Layer, r.Seconds),
        { GetTime: { } r }               => GetTime(service.Triggering, r.Layer),
        { PutTime: { } r }               => UpdateTime(service.Triggering, r.Layer, r.Seconds),
        { GetAutoAdvance: { } r }        => GetAutoAdvance(service.Triggering, r.Layer),
        { DeleteAutoAdvance: { } r }     => DeleteAutoAdvance(service.Triggering, r.Layer),
        { GetCurrentMedia: { } r }       => GetCurrentMedia(service.Triggering, r.Layer)
    };

    static NetworkAPI_v1 GetCurrentMedia(ITriggering triggering, API_v1_LayerType layer)
    {
        var layerIndex = layer.ToProLayerIndex();
        var status = triggering.TransportStatus.GetStatus(layerIndex);
        // With no status for the layer, media is null and playing is false, so the reply carries
        // empty strings and a zero duration.
        return BuildCurrentMedia(status?.Media, status?.IsPlaying ?? false, layerIndex);
    }

    static NetworkAPI_v1 BuildCurrentMedia(
        MediaBase? media,
        bool isPlaying,
        ProPresenterCore.ProCore.Interop.ProLayerIndex layerIndex) => Common.Build(v1 =>
    {
        // Only background presentation, background announcement and Music have a path. For any
        // other index the early return leaves the built message without a current-media action.
        // For Audio the path is v1/transport/audio/current.
        var path = GetLayerPathString(layerIndex) + "/current";
        if (string.IsNullOrEmpty(GetLayerPathString(layerIndex)))
            return;

        // Name, artist and duration come only from file media whose metadata is loaded; anything
        // else, including null media, yields empty strings and 0. AudioOnly below is set from the
        // type alone, whether or not metadata is loaded.
        var isFileBacked = media is FileMediaBase { MetadataLoaded: true };
        var name       = isFileBacked ? (media as FileMediaBase)?.SourceFile.Filename ?? string.Empty : string.Empty;
        var artist     = isFileBacked ? (media as FileMediaBase)?.Metadata.Artist     ?? string.Empty : string.Empty;
        var duration   = isFileBacked ? (media as FileMediaBase)?.Metadata.Duration.TotalSeconds ?? 0 : 0;
        // Null media leaves uuid null, which becomes an empty Uuid string in the reply.
        var uuid       = media?.ID.ToUUID();

        v1.StreamingAction(path).TransportResponse().GetCurrentMedia = new()
        {
            AudioOnly = media is AudioMedia,
            Artist = artist,
            Duration = duration,
            IsPlaying = isPlaying,
            Uuid = uuid?.String ?? string.Empty,
            Name = name
        };
    });

    static NetworkAPI_v1 DeleteAutoAdvance(ITriggering triggering, API_v1_LayerType layer)
    {
        // The auto-advance calls use the foreground index for presentation and announcements,
        // while Audio still maps to Music.
        triggering.CancelAutoAdvance(layer.ToProLayerIndex(true));
        return Common.Build(v1 => v1.Action().TransportResponse().PutTime = new ());
    }

    static NetworkAPI_v1 GetAutoAdvance(ITriggering triggering, API_v1_LayerType layer) => Common.Build(
        v1 => v1.Action().TransportResponse().GetAutoAdvance = new ()
        {
            AutoAdvance = triggering.GetAutoAdvance(layer.ToProLayerIndex(true))
        }
    );

    static NetworkAPI_v1 UpdateTime(ITriggering triggering, API_v1_LayerType layer, double seconds)
    {
        // The cast truncates toward zero, so 12.9 seconds seeks to 12.
        triggering.SkipToTime(layer.ToProLayerIndex(), (int)seconds);
        return Common.Build(v1 => v1.Action().TransportResponse().PutTime = new ());
    }

    /// <summary>
    /// Reports the layer's elapsed seconds, or 0 when the layer has no status, on the layer's
    /// streaming time path.
    /// </summary>
    static NetworkAPI_v1 GetTime(ITriggering triggering, API_v1_LayerType layer) => LayerCurrentTimeUpdate(LayerTime(triggering, layer.ToProLayerIndex()));

    static NetworkAPI_v1 GoToEnd(ITriggering triggering, API_v1_LayerType layer, double seconds)
    {
        var layerIndex = layer.ToProLayerIndex();
        var status = triggering.TransportStatus.GetStatus(layerIndex);
        // Without a status no seek happens, yet a success reply is still returned; the two skip
        // handlers below behave the same way.
        if (status is not null)
        {
            // Elapsed plus Remaining is the media's full length, not the current position. With
            // Elapsed 30, Remaining 90 and seconds 10, the seek goes to 110, ten seconds before
            // the end.
            var currentTime = status.Elapsed + status.Remaining;
            triggering.SkipToTime(layerIndex, (int)(currentTime - seconds));
        }
        return Common.Build(v1 => v1.Action().TransportResponse().GoToEnd = new());
    }

    static NetworkAPI_v1 SkipForward(ITriggering triggering, API_v1_LayerType layer, double seconds)
    {
        var layerIndex = layer.ToProLayerIndex();
        var status = triggering.TransportStatus.GetStatus(layerIndex);
        // Seeks relative to the current position: Elapsed 42.7 plus 5 gives 47 after truncation,
        // and the target is not clamped to the media length.
        if (status is not null)
            triggering.SkipToTime(layerIndex, (int)(status.Elapsed + seconds));
        return Common.Build(v1 => v1.Action().TransportResponse().SkipForward = new());
    }

    static NetworkAPI_v1 SkipBackward(ITriggering triggering, API_v1_LayerType layer, double seconds)
    {
        var layerIndex = layer.ToProLayerIndex();
        var status = triggering.TransportStatus.GetStatus(layerIndex);
        // Elapsed 10 minus 15 passes -5 to SkipToTime, since nothing here clamps at zero.
        if (status is not null)
            triggering.SkipToTime(layerIndex, (int)(status.Elapsed - seconds));
        return Common.Build(v1 => v1.Action().TransportResponse().SkipBackward = new ());
    }

    static NetworkAPI_v1 Pause(ITriggering triggering, API_v1_LayerType layer)
    {
        // Play and Pause use the default background index for presentation and announcements.
        triggering.Pause(layer.ToProLayerIndex(), true);
        return Common.Build(v1 => v1.Action().TransportResponse().Pause = new ());
    }
    static NetworkAPI_v1 Play(ITriggering triggering, API_v1_LayerType layer)
    {
        triggering.Play(layer.ToProLayerIndex(), true);
        return Common.Build(v1 => v1.Action().TransportResponse().Play = new());
    }

    /// <summary>
    /// Creates a fresh transport response on the action, replacing any earlier one, and returns it
    /// so the caller can set a single reply field.
    /// </summary>
    static API_v1_Transport_Response TransportResponse(this NetworkAPI_v1.Types.Action action) => action.TransportResponse = new();

    /// <summary>
    /// Elapsed falls back to 0 when the layer has no status.
    /// </summary>
    static (ProPresenterCore.ProCore.Interop.ProLayerIndex layerIndex, double seconds) LayerTime(ITriggering triggering, ProPresenterCore.ProCore.Interop.ProLayerIndex layerIndex) => (layerIndex, triggering.TransportStatus.GetStatus(layerIndex)?.Elapsed ?? 0);

    /// <summary>
    /// The path is built without checking for an empty layer string, so a layer with no path
    /// streams on /time alone.
    /// </summary>
    internal static NetworkAPI_v1 LayerCurrentTimeUpdate((ProPresenterCore.ProCore.Interop.ProLayerIndex layerIndex, double seconds) x) => Common.Build(
        v1 => v1.StreamingAction($"{GetLayerPathString(x.layerIndex)}/time").TransportResponse().GetTime = new () { Seconds = x.seconds }
    );    
    
    /// <summary>
    /// Transport actions default to the background layer of a presentation or announcement; only
    /// the auto-advance calls pass foreground true. Audio maps to Music, and any other layer type
    /// maps to Invalid.
    /// </summary>
    static ProPresenterCore.ProCore.Interop.ProLayerIndex ToProLayerIndex(this API_v1_LayerType layer, bool foreground = false) => layer switch
    {
        API_v1_LayerType.Presentation => foreground switch { true => ProPresenterCore.ProCore.Interop.ProLayerIndex.PresentationForeground, false => ProPresenterCore.ProCore.Interop.ProLayerIndex.PresentationBackground },
        API_v1_LayerType.Announcements => foreground switch { true => ProPresenterCore.ProCore.Interop.ProLayerIndex.AnnouncementsForeground, false => ProPresenterCore.ProCore.Interop.ProLayerIndex.AnnouncementsBackground },
        API_v1_LayerType.Audio => ProPresenterCore.ProCore.Interop.ProLayerIndex.Music,
        _ => ProPresenterCore.ProCore.Interop.ProLayerIndex.Invalid
    };

    /// <summary>
    /// Only background presentation, background announcement and audio have a stream path; every
    /// other index, including foreground and Invalid, yields an empty string.
    /// </summary>
    static string GetLayerPathString(ProPresenterCore.ProCore.Interop.ProLayerIndex layer) => layer switch
    {
        ProPresenterCore.ProCore.Interop.ProLayerIndex.PresentationBackground => "v1/transport/presentation",
        ProPresenterCore.ProCore.Interop.ProLayerIndex.AnnouncementsBackground => "v1/transport/announcement",
        ProPresenterCore.ProCore.Interop.ProLayerIndex.Music => "v1/transport/audio",
        _ => string.Empty
    };
}
