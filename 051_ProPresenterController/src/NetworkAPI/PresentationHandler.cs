using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using R = Pro.SerializationInterop.RVProtoData.API_v1_Presentation_Response.Types;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Answers the presentation and announcement requests: the presentation live on the request's
/// destination, the focused presentation, and the chord chart updates stream.
/// </summary>
internal static class PresentationHandler
{
    internal static NetworkAPI_v1? Handle(IAPIv1Service service, API_v1_Presentation_Request request) => request.RequestCase switch
    {
        API_v1_Presentation_Request.RequestOneofCase.Active => Active(service, request.Destination),
        API_v1_Presentation_Request.RequestOneofCase.Focused => UpdateFocusedPresentation(service),
        API_v1_Presentation_Request.RequestOneofCase.ChordChartUpdates => UpdateChordChart(),
        _ => null
    };

    private static API_v1_Presentation_Response PresentationResponse(this NetworkAPI_v1.Types.Action action) => action.PresentationResponse ??= new();

    private static NetworkAPI_v1 Active(IAPIv1Service service, API_v1_Presentation.Types.Destination destination)
    {
        var announcements = destination == API_v1_Presentation.Types.Destination.Announcements;
        var slide = announcements ? service.ActiveAnnouncementsSlideInfo : service.ActivePresentationSlideInfo;
        var path = announcements ? "/v1/announcement/active" : "/v1/presentation/active";
        // Nothing live gives an empty state rather than NotFound, so a stream can report "none".
        return Common.Build(v1 => v1.StreamingAction(path).PresentationResponse().Active = State(slide?.Presentation, slide?.Index, destination));
    }

    /// <summary>
    /// The focused cue is read when the update is built, so a burst of focus changes reports the
    /// final one.
    /// </summary>
    internal static NetworkAPI_v1 UpdateFocusedPresentation(IAPIv1Service service)
        => Common.Build(v1 => v1.StreamingAction("/v1/presentation/focused").PresentationResponse().Focused =
            State(service.FocusedPresenterCue, null, API_v1_Presentation.Types.Destination.Presentation));

    /// <summary>
    /// Tells subscribers the chord chart changed; they fetch the chart itself again.
    /// </summary>
    internal static NetworkAPI_v1 UpdateChordChart()
        => Common.Build(v1 => v1.StreamingAction("/v1/presentation/chord_chart/updates").PresentationResponse().ChordChartUpdated = new());

    private static R.PresentationState State(ProPresenterCue? cue, int? slideIndex, API_v1_Presentation.Types.Destination destination)
    {
        var state = new R.PresentationState { Destination = destination };
        if (cue is null)
            return state;
        var playlist = (cue as IDocumentCue)?.PlaylistParent;
        var index = playlist is null ? 0 : Math.Max(0, playlist.IndexOf(cue));
        state.Id = cue is IDocumentCue { DocumentAction.Descriptor: { } descriptor }
            ? Common.ID(descriptor.ID, descriptor.Name, (uint)index)
            : Common.ID(cue, (uint)index);
        if (playlist is not null)
            state.Playlist = Common.ID(playlist, 0);
        if (slideIndex is { } i and >= 0)
            state.Slide = Common.ID(Guid.Empty, string.Empty, (uint)i);
        return state;
    }
}
