/*
 * Answers version-1 status requests by matching which request field is set and returning a built
 * NetworkAPI_v1 message. Get requests read current state from the service's triggering object,
 * screen lists or an application event, while put requests pass show or hide calls to the UI
 * dispatcher and reply with an empty acknowledgement. The internal update builders are reused by
 * the get handlers and mark their replies as streaming actions under a status path. Every reply
 * goes through the StatusResponse extension, which attaches a fresh status response to the action.
 */
using System;
using System.Linq;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Handles the status requests from a plugin.
/// </summary>
public static class StatusHandler
{
    /// <summary>
    /// Arms are tried in order, so the first set field wins; a request with none of these fields
    /// set matches no arm and the switch expression throws a SwitchExpressionException.
    /// </summary>
    public static NetworkAPI_v1 Handle(IAPIv1Service service, API_v1_Status_Request request) => request switch
    {
        { GetAudienceScreens: not null } => GetAudienceScreens(service),
        { PutAudienceScreens: { } putAudienceScreens } => PutAudienceScreens(service, putAudienceScreens.Enabled),
        { GetStageScreens: not null } => GetStageScreens(service),
        { PutStageScreens: { } putStageScreens } => PutStageScreens(service, putStageScreens.Enabled),
        { GetSlide: not null } => GetSlide(service),
        { GetLayers: not null } => GetLayers(service),
        { GetScreens: not null } => GetScreens(service),
    };
    
    #region Audience screens

    private static NetworkAPI_v1 GetAudienceScreens(IAPIv1Service service) => AudienceScreenUpdate(service.Triggering.AudienceEnable);

    internal static NetworkAPI_v1 AudienceScreenUpdate(bool enabled) => Common.Build(v1 => v1.StreamingAction("/v1/status/audience_screens").StatusResponse().GetAudienceScreens = new() { Enabled = enabled });

    private static NetworkAPI_v1 PutAudienceScreens(IAPIv1Service service, bool enabled)
    {
        // The show or hide call is handed to the UI dispatcher instead of running directly on the
        // calling thread.
        service.Dependencies.UiDispatcher.Invoke(() =>
        {
            if (enabled) service.Triggering.ShowAudienceScreens();
            else service.Triggering.HideAudienceScreens();
        });
        // Built with Action rather than StreamingAction, so a put reply is a plain acknowledgement
        // with an empty body and no screen state.
        return Common.Build(v1 => v1.Action().StatusResponse().PutAudienceScreens = new());
    }

    #endregion Audience screens

    #region Stage screens

    private static NetworkAPI_v1 PutStageScreens(IAPIv1Service service, bool enabled)
    {
        service.Dependencies.UiDispatcher.Invoke(() =>
        {
            if (enabled) service.Triggering.ShowStageScreens();
            else service.Triggering.HideStageScreens();
        });
        return Common.Build(v1 => v1.Action().StatusResponse().PutStageScreens = new());
    }

    private static NetworkAPI_v1 GetStageScreens(IAPIv1Service service) => StageScreenUpdate(service.Triggering.StageEnable);

    internal static NetworkAPI_v1 StageScreenUpdate(bool enabled) => Common.Build(v1 => v1.StreamingAction("/v1/status/stage_screens").StatusResponse().GetStageScreens = new() { Enabled = enabled });

    #endregion Stage screens

    #region Screens

    /// <summary>
    /// Audience screens come first, then stage screens, and indices run over the combined sequence;
    /// two audience screens and one stage screen get indices 0, 1 and 2.
    /// </summary>
    internal static NetworkAPI_v1 GetScreens(IAPIv1Service service) => Common.Build(v1 => v1.StreamingAction("/v1/status/screens").StatusResponse().GetScreens = new()
    {
        Screens =
        {
            service.AudienceScreens.Concat<ScreenArrangementBase>(service.StageScreens).Select((screen, index) => screen.ToApiV1ScreenInfo((uint)index))
        }
    });


    /// <summary>
    /// The screen ID, name and index are combined by Common.ID; only Audience and Stage target
    /// types map, and any other type throws NotImplementedException.
    /// </summary>
    private static API_v1_ScreenConfig ToApiV1ScreenInfo(this ScreenArrangementBase screen, uint index)
        => new()
        {
            Id = Common.ID(screen.ID, screen.Name, index),
            Size = screen.TotalSize.ToSize(),
            ScreenType = screen.ScreenTargetType switch
            {
                ScreenTargetType.Audience => API_v1_ScreenType.Audience,
                ScreenTargetType.Stage => API_v1_ScreenType.Stage,
                _ => throw new NotImplementedException()
            },
        };

    #endregion Screens
    
    #region Slide
    /// <summary>
    /// A missing active or next slide passes null, which SlidesUpdated turns into an empty uuid,
    /// text and notes.
    /// </summary>
    private static NetworkAPI_v1 GetSlide(IAPIv1Service service) => SlidesUpdated(service.Triggering.ActivePresentationSlide?.Source, service.Triggering.NextPresentationSlide?.Source);

    internal static NetworkAPI_v1 SlidesUpdated(SlideCue currentSlide, SlideCue nextSlide) => Common.Build(v1 =>
        v1.StreamingAction("/v1/status/slide").StatusResponse().GetSlide = new API_v1_Status_Response.Types.GetSlide()
        {
            Current = new API_v1_SlideDisplayDetails()
            {
                Uuid = currentSlide?.ID.ToString() ?? string.Empty,
                Text = string.Join(Environment.NewLine, currentSlide?.SlideAction?.Slide?.GetAllText() ?? []),
                Notes = currentSlide?.SlideAction?.Slide?.Note?.AllText ?? string.Empty,
            },
            Next = new API_v1_SlideDisplayDetails
            {
                Uuid = nextSlide?.ID.ToString() ?? string.Empty,
                Text = string.Join(Environment.NewLine, nextSlide?.SlideAction?.Slide.GetAllText() ?? []),
                Notes = nextSlide?.SlideAction?.Slide?.Note?.AllText ?? string.Empty,
            }
        }
    );
    #endregion Slide

    #region Layers
    private static NetworkAPI_v1 GetLayers(IAPIv1Service service)
    {
        // The request carries a callback that writes into this local, and the value is read right
        // after Publish returns, so only a callback run during Publish changes it; otherwise every
        // layer reports false.
        var current = LayerStatus.None;
        service.Dependencies.ApplicationEventPublisher.Publish(new LayerStatusRequest(v => current = v));
        return LayerStatusChanged(current);
    }

    /// <summary>
    /// Each field tests one flag bit; a status of Slide | Audio sets only Slide and Audio to true.
    /// </summary>
    internal static NetworkAPI_v1 LayerStatusChanged(LayerStatus status) => Common.Build(v1 => v1.StreamingAction("/v1/status/layers").StatusResponse().GetLayers = new()
    {
        VideoInput = status.HasFlag(LayerStatus.VideoInput),
        Slide = status.HasFlag(LayerStatus.Slide),
        Media = status.HasFlag(LayerStatus.Media),
        Announcements = status.HasFlag(LayerStatus.Announcements),
        Props = status.HasFlag(LayerStatus.Prop),
        Messages = status.HasFlag(LayerStatus.Messages),
        Audio = status.HasFlag(LayerStatus.Audio),
    });

    #endregion Layers

    /// <summary>
    /// Assigning replaces any status response already on the action and returns the new one so the
    /// caller can set its branch.
    /// </summary>
    static API_v1_Status_Response StatusResponse(this NetworkAPI_v1.Types.Action action) => action.StatusResponse = new API_v1_Status_Response();
}
