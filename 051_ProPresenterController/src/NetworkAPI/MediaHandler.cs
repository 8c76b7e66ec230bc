namespace ProPresenter.Controller.NetworkAPI;

using Pro.DO.Utility;

/// <summary>
/// Provides API v1 media handler.
/// </summary>
internal static class MediaHandler
{
    /// <summary>
    /// Handles the network API request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="request"><inheritdoc cref="Pro.SerializationInterop.RVProtoData.API_v1_Media_Request" path="/summary"/></param>
    /// <returns>The response.</returns>
    internal static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 Handle(
        IAPIv1Service service,
        Pro.SerializationInterop.RVProtoData.API_v1_Media_Request request) =>
        request switch
        {
            { Playlists: not null } => GetPlaylists(service.VisualPlaylists),
            { GetPlaylist: { } a } => GetPlaylist(service.VisualPlaylists, a.Id, (int)a.Start),
            { GetPlaylistUpdates: { } a } => GetPlaylistUpdates(service.VisualPlaylists, a.Id),
            { PlaylistFocused: not null } => GetPlaylistFocused(service),
            { PlaylistActive: not null } => GetPlaylistActive(service),
            { Focus: { } a } => HandleFocus(service, a),
            { Trigger: { } a } => HandleTrigger(service, a),
            _ => null,
        };

    /// <summary>
    /// Handles the focus request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="request"><inheritdoc cref="Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.FocusMessage" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1? HandleFocus(IAPIv1Service service, Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.FocusMessage request) =>
        request switch
        {
            { Next: not null } => FocusNextPlaylist(service),
            { Previous: not null } => FocusPreviousPlaylist(service),
            { Active: not null } => FocusActivePlaylist(service),
            { Id: { } id } => FocusPlaylistID(service, id),
            _ => null,
        };

    /// <summary>
    /// Handles the trigger request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="r"><inheritdoc cref="Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1? HandleTrigger(IAPIv1Service service, Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage r) =>
        (r.PlaylistCase, r.ItemCase) switch
        {
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Focused,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Start,
            } =>
                TriggerFocusedPlaylist(service),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Active,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Start,
            } =>
                TriggerActivePlaylist(service),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.PlaylistId,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Start,
            } =>
                TriggerPlaylistID(service, r.PlaylistId),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Focused,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Next,
            } =>
                TriggerNextFocused(service),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Focused,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Previous,
            } =>
                TriggerPreviousFocused(service),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Focused,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.MediaId,
            } =>
                TriggerFocusedItemID(service, r.MediaId),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Active,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Next,
            } =>
                TriggerNextActive(service),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Active,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Previous,
            } =>
                TriggerPreviousActive(service),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.Active,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.MediaId,
            } =>
                TriggerActiveItemID(service, r.MediaId),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.PlaylistId,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Next,
            } =>
                TriggerNextItemInPlaylistWithID(service, r.PlaylistId),
            {
                PlaylistCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.PlaylistOneofCase.PlaylistId,
                ItemCase: Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.TriggerMessage.ItemOneofCase.Previous,
            } =>
                TriggerPreviousItemInPlaylistWithID(service, r.PlaylistId),
            _ => null,
        };

    /// <summary>
    /// Creates a playlist update response.
    /// </summary>
    /// <param name="id">The playlist ID.</param>
    /// <param name="name">The playlist name.</param>
    /// <param name="index">The position index of the update.</param>
    /// <returns>The response.</returns>
    internal static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 PlaylistUpdate(System.Guid id, string name, uint index) =>
        Common.Build(v1 => Common.StreamingAction(v1, $"/v1/media/playlist/{id}/updates")
            .MediaResponse()
            .GetPlaylistUpdates = new() { Id = Common.ID(id, name, index) });

    /// <summary>
    /// Requests streaming playlist updates.
    /// </summary>
    /// <param name="visualPlaylists"><inheritdoc cref="ProPresenter.DO.Playlists.VisualPlaylistCollection" path="/summary"/></param>
    /// <param name="idPath">The playlist ID path.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1? GetPlaylistUpdates(
        ProPresenter.DO.Playlists.VisualPlaylistCollection visualPlaylists,
        string idPath) =>
        Common.TryFindPlaylistAndDo<ProPresenter.DO.Cues.MediaCue>(
            visualPlaylists,
            idPath,
            playlist => Common.Build(v1 => Common.StreamingAction(v1, $"/v1/media/playlist/{playlist.ID}/updates")));

    /// <summary>
    /// Handles the playlists request.
    /// </summary>
    /// <param name="visualPlaylists"><inheritdoc cref="System.Collections.Generic.IEnumerable{T}" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 GetPlaylists(
        System.Collections.Generic.IEnumerable<ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.MediaCue>> visualPlaylists) =>
        UpdatePlaylists(visualPlaylists);

    /// <summary>
    /// Creates a playlists update response.
    /// </summary>
    /// <param name="visualPlaylists"><inheritdoc cref="System.Collections.Generic.IEnumerable{T}" path="/summary"/></param>
    /// <returns>The response.</returns>
    internal static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 UpdatePlaylists(
        System.Collections.Generic.IEnumerable<ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.MediaCue>> visualPlaylists) =>
        Common.Build(v1 => Common.StreamingAction(v1, "/v1/media/playlists")
            .MediaResponse()
            .Playlists(Common.GetPlaylists<ProPresenter.DO.Cues.MediaCue>(visualPlaylists)));

    /// <summary>
    /// Handles the playlist by ID request.
    /// </summary>
    /// <param name="visualPlaylists"><inheritdoc cref="ProPresenter.DO.Playlists.VisualPlaylistCollection" path="/summary"/></param>
    /// <param name="idPath">The playlist ID path.</param>
    /// <param name="start">The start index.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1? GetPlaylist(
        ProPresenter.DO.Playlists.VisualPlaylistCollection visualPlaylists,
        string idPath,
        int start) =>
        Common.TryFindPlaylistAndDo<ProPresenter.DO.Cues.MediaCue>(
            visualPlaylists,
            idPath,
            playlist => Common.Build(v1 => Common.Action(v1)
                .MediaResponse()
                .Playlist(Common.MediaPlaylistResponseProto<ProPresenter.DO.Cues.MediaCue>(playlist, start, visualPlaylists))));

    /// <summary>
    /// Handles the thumbnail request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="request"><inheritdoc cref="Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.GetThumbnail" path="/summary"/></param>
    /// <returns>The response.</returns>
    internal static async System.Threading.Tasks.Task<Pro.SerializationInterop.RVProtoData.NetworkAPI_v1> GetThumbnail(
        IAPIv1Service service,
        Pro.SerializationInterop.RVProtoData.API_v1_Media_Request.Types.GetThumbnail request)
    {
        var id = request.Uuid.ToGuid();
        // The dispatched lambda does only the lookup and returns a task for the load, so there are
        // two awaits: the first waits for the dispatcher to run the lookup, the second for the
        // thumbnail itself.
        var thumbnailTask = await service.Dependencies.UiDispatcher.InvokeAsync(() => GetThumbnailData(service.VisualPlaylists, id, request.Quality));
        // A missing task is treated the same as missing data and ends in the not-found response
        // below.
        var thumbnailData = thumbnailTask is not null ? await thumbnailTask : null;
        // No matching cue, no media action, no preview image, or a failed load all give a
        // not-found result, never an empty thumbnail.
        return thumbnailData is not null
            ? Common.Build(v1 => Common.Action(v1)
                .MediaResponse()
                .GetThumbnail = new()
                {
                    ThumbnailData = thumbnailData,
                })
            : Common.Build(v1 => Common.NotFound(Common.Action(v1)));
    }

    /// <summary>
    /// Gets the thumbnail data for the specified visual media.
    /// </summary>
    /// <param name="visualPlaylists"><inheritdoc cref="System.Collections.Generic.IEnumerable{T}" path="/summary"/></param>
    /// <param name="id">The media ID.</param>
    /// <param name="quality">The quality.</param>
    /// <returns>The thumbnail data.</returns>
    private static System.Threading.Tasks.Task<Google.Protobuf.ByteString?> GetThumbnailData(
        System.Collections.Generic.IEnumerable<ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.MediaCue>> visualPlaylists,
        System.Guid id,
        int quality) =>
        ProPresenter.DO.Playlists.PlaylistHelper.TryFindPlaylistItem(visualPlaylists, c => c.ID == id, out var cue)
            && cue?.MediaAction is { } mediaAction
            ? mediaAction.VisualMedia is { } visualMedia
                ? LoadThumbnailData(visualMedia, quality)
                : System.Threading.Tasks.Task.FromResult(mediaAction.Media is ProPresenter.DO.Media.IDrawMedia { Drawing.PreviewImage: { } i, Drawing.NaturalSize: var s } ? Common.ScaleBitmap(i, ThumbnailMaxDimension(quality, s), Pro.SerializationInterop.RVProtoData.API_v1_ContentType.Image) : null)
            : System.Threading.Tasks.Task.FromResult<Google.Protobuf.ByteString?>(null);

    /// <summary>
    /// Gets the thumbnail maximum dimension.
    /// </summary>
    /// <param name="quality">The quality.</param>
    /// <param name="naturalSize">The natural size.</param>
    /// <returns>The thumbnail maximum dimension.</returns>
    private static int ThumbnailMaxDimension(int quality, Pro.Common.Mathematics.Vector2<int> naturalSize)
    {
        // The requested quality is capped by the media's larger natural side, and the result is
        // rounded up to a fixed bucket. For example, quality 800 on 1920x1080 gives min(800, 1920)
        // = 800, so 1000. Quality 800 on 150x100 gives 150, so 200. A zero or negative quality
        // also falls into the 200 bucket.
        var minimumSize = System.Math.Min(quality, System.Math.Max(naturalSize.X, naturalSize.Y));
        // The buckets are checked in ascending order, so each arm only catches values at or above
        // the previous bound. Anything 1000 or larger uses the full preview width.
        return minimumSize switch
        {
            < 200 => 200,
            < 500 => 500,
            < 1000 => 1000,
            _ => Pro.CoreApplication.Media.MediaThumbnailSize.FullPreviewSize.X,
        };
    }

    /// <summary>
    /// Loads the thumbnail data for the specified visual media.
    /// </summary>
    /// <param name="visualMedia"><inheritdoc cref="ProPresenter.DO.Media.VisualMedia" path="/summary"/></param>
    /// <param name="quality">The quality.</param>
    /// <returns>The thumbnail data.</returns>
    private static async System.Threading.Tasks.Task<Google.Protobuf.ByteString?> LoadThumbnailData(ProPresenter.DO.Media.VisualMedia visualMedia, int quality) =>
        await visualMedia.LoadFullSizeThumbnailAsync().ConfigureAwait(continueOnCapturedContext: false) is { } s
            ? Common.ScaleBitmap(s, ThumbnailMaxDimension(quality, visualMedia.Drawing.NaturalSize), Pro.SerializationInterop.RVProtoData.API_v1_ContentType.Image)
            : null;

    /// <summary>
    /// Gets the media response.
    /// </summary>
    /// <param name="action"><inheritdoc cref="Pro.SerializationInterop.RVProtoData.NetworkAPI_v1.Types.Action" path="/summary"/></param>
    /// <returns>The media response.</returns>
    private static Pro.SerializationInterop.RVProtoData.API_v1_Media_Response MediaResponse(this Pro.SerializationInterop.RVProtoData.NetworkAPI_v1.Types.Action action) =>
        action.MediaResponse ??= new();

    /// <summary>
    /// Sets the playlists.
    /// </summary>
    /// <param name="response"><inheritdoc cref="Pro.SerializationInterop.RVProtoData.API_v1_Media_Response" path="/summary"/></param>
    /// <param name="playlists">The playlists.</param>
    /// <returns>The playlists.</returns>
    private static Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.Playlists Playlists(
        this Pro.SerializationInterop.RVProtoData.API_v1_Media_Response response,
        System.Collections.Generic.IEnumerable<Pro.SerializationInterop.RVProtoData.API_v1_Playlist> playlists) =>
        response.Playlists = new()
        {
            Playlists_ = { playlists },
        };

    /// <summary>
    /// Sets the playlist.
    /// </summary>
    /// <param name="response"><inheritdoc cref="Pro.SerializationInterop.RVProtoData.API_v1_Media_Response" path="/summary"/></param>
    /// <param name="proto"><inheritdoc cref="Common.ProtoMediaPlaylistResponse" path="/summary"/></param>
    private static void Playlist(this Pro.SerializationInterop.RVProtoData.API_v1_Media_Response response, Common.ProtoMediaPlaylistResponse proto)
    {
        // This replaces any earlier GetPlaylist message on the response instead of merging items
        // into it.
        response.GetPlaylist = new() { Id = proto.ID, Items = { proto.Items } };
    }

    /// <summary>
    /// Handles the playlist focused request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 GetPlaylistFocused(IAPIv1Service service)
    {
        Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetFocusedPlaylist? current = null;
        // The answer comes back through the callback and is read right after Publish returns, so
        // only a synchronous reply is seen. If no handler answers, current stays null and the
        // response carries no focused playlist.
        service.Dependencies.ApplicationEventPublisher.Publish(new ProPresenter.DO.Events.VisualPlaylistFocusedProtoRequest(v => current = v));
        // This builds the same streaming message used for focus-change pushes, so a one-off query
        // and a later update look the same to the client.
        return FocusedPlaylistUpdated(current);
    }

    /// <summary>
    /// Creates a response after the focused playlist was updated.
    /// </summary>
    /// <param name="focused">The focused playlist.</param>
    /// <returns>The response.</returns>
    internal static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 FocusedPlaylistUpdated(Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetFocusedPlaylist? focused) =>
        Common.Build(v1 => Common.StreamingAction(v1, "/v1/media/playlist/focused")
            .MediaResponse()
            .PlaylistFocused = focused);

    /// <summary>
    /// Handles the playlist active request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 GetPlaylistActive(IAPIv1Service service)
    {
        Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetActivePlaylist? current = null;
        // Same callback pattern as the focused query. An unanswered request leaves the active
        // playlist null in the response.
        service.Dependencies.ApplicationEventPublisher.Publish(new ProPresenter.DO.Events.VisualPlaylistActiveProtoRequest(v => current = v));
        // This shares its builder with active-playlist change pushes on the same streaming path.
        return ActivePlaylistUpdated(current);
    }

    /// <summary>
    /// Creates a response after the active playlist was updated.
    /// </summary>
    /// <param name="active">The active playlist.</param>
    /// <returns>The response.</returns>
    internal static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 ActivePlaylistUpdated(Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetActivePlaylist? active) =>
        Common.Build(v1 => Common.StreamingAction(v1, "/v1/media/playlist/active")
            .MediaResponse()
            .PlaylistActive = active);

    /// <summary>
    /// Handles the focus next request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 FocusNextPlaylist(IAPIv1Service service)
    {
        // A missing playlist collection is reported as an internal error, not as not-found.
        if (service.VisualPlaylists is not { } visualPlaylists)
        {
            return Common.Build(v1 => Common.InternalError(Common.Action(v1)));
        }

        // Triggering.ActiveVisualPlaylist is the focused playlist in this handler. The
        // application's active playlist is only obtained through the VisualPlaylistActiveRequest
        // event. Here focus moves one step forward from the current focus.
        service.Triggering.ActiveVisualPlaylist = Common.GetProximalPlaylist<ProPresenter.DO.Cues.MediaCue, ProPresenter.DO.Playlists.VisualPlaylist>(service.Triggering.ActiveVisualPlaylist, visualPlaylists, 1);

        return Common.Build(v1 => Common.Action(v1)
                .MediaResponse()
                .Focus = new());
    }

    /// <summary>
    /// Handles the focus previous request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 FocusPreviousPlaylist(IAPIv1Service service)
    {
        // Same internal-error rule as focus-next when there is no playlist collection.
        if (service.VisualPlaylists is not { } visualPlaylists)
        {
            return Common.Build(v1 => Common.InternalError(Common.Action(v1)));
        }

        // Focus moves one step back from the current focus (offset -1). It uses the same proximal
        // lookup as focus-next.
        service.Triggering.ActiveVisualPlaylist = Common.GetProximalPlaylist<ProPresenter.DO.Cues.MediaCue, ProPresenter.DO.Playlists.VisualPlaylist>(service.Triggering.ActiveVisualPlaylist, visualPlaylists, -1);

        return Common.Build(v1 => Common.Action(v1)
                .MediaResponse()
                .Focus = new());
    }

    /// <summary>
    /// Handles the focus active request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 FocusActivePlaylist(IAPIv1Service service)
    {
        // If no active playlist is reported, focus is left unchanged, but the request still gets a
        // success response.
        if (GetActivePlaylist(service) is { } active)
        {
            // This copies the application's active playlist into the focus slot that the
            // focused-playlist triggers read.
            service.Triggering.ActiveVisualPlaylist = active;
        }

        return Common.Build(v1 => Common.Action(v1)
            .MediaResponse()
            .Focus = new());
    }

    /// <summary>
    /// Handles the focus ID request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="idPath">The playlist ID path.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 FocusPlaylistID(IAPIv1Service service, string idPath) =>
        Common.TryFindPlaylistAndDo<ProPresenter.DO.Cues.MediaCue>(
            service.VisualPlaylists,
            idPath,
            playlist =>
            {
                // The playlist was found by ID, but the 'as' cast sets focus to null when the
                // found playlist is not a VisualPlaylist.
                service.Triggering.ActiveVisualPlaylist = playlist as ProPresenter.DO.Playlists.VisualPlaylist;
                return Common.Build(v1 => Common.Action(v1)
                    .MediaResponse()
                    .Focus = new());
            },
            service.Triggering);

    /// <summary>
    /// Handles the trigger focused playlist request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerFocusedPlaylist(IAPIv1Service service) =>
        TriggerFirstItemInPlaylist(service, service.Triggering.ActiveVisualPlaylist);

    /// <summary>
    /// Handles the trigger active playlist request.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerActivePlaylist(IAPIv1Service service) =>
        TriggerFirstItemInPlaylist(service, GetActivePlaylist(service));

    /// <summary>
    /// Gets the active playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The active playlist.</returns>
    private static ProPresenter.DO.Playlists.VisualPlaylist? GetActivePlaylist(IAPIv1Service service)
    {
        ProPresenter.DO.Playlists.VisualPlaylist? activePlaylist = null;
        // Only a VisualPlaylist answer is kept; any other playlist type leaves the result null.
        // The value is read after Publish, so the handler must answer synchronously.
        service.Dependencies.ApplicationEventPublisher.Publish(new ProPresenter.DO.Events.VisualPlaylistActiveRequest(v => activePlaylist = v as ProPresenter.DO.Playlists.VisualPlaylist));
        // Null means no active media playlist. The callers pass it on, and Common decides the
        // failure response.
        return activePlaylist;
    }

    /// <summary>
    /// Triggers the first item in the specified playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="p">The playlist.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerFirstItemInPlaylist(IAPIv1Service service, ProPresenter.DO.Playlists.VisualPlaylist? p) =>
        Common.TriggerPlaylistItemID<ProPresenter.DO.Cues.MediaCue>(
            service.Triggering,
            p,
            "0",
            (firstItem, playlist) =>
            {
                // The item path "0" is what selects the first item. The trigger is a background
                // trigger attributed to the media bin.
                service.Triggering.TriggerBackground(firstItem, playlist, Triggering.CueLocation.MediaBin);
                // An empty Trigger message marks success; the request carries no further data
                // back.
                return Common.Build(v1 => Common.Action(v1)
                    .MediaResponse()
                    .Trigger = new());
            });

    /// <summary>
    /// Triggers the playlist ID.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="idPath">The playlist ID path.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerPlaylistID(IAPIv1Service service, string idPath) =>
        Common.TriggerPlaylistID<ProPresenter.DO.Cues.MediaCue, ProPresenter.DO.Playlists.VisualPlaylist>(
            service.Triggering, service.VisualPlaylists, idPath, (item, playlist) =>
            {
                // The item to trigger is chosen by Common.TriggerPlaylistID from the playlist
                // found by ID. This handler only fires it as a media-bin background.
                service.Triggering.TriggerBackground(item, playlist, Triggering.CueLocation.MediaBin);
                return Common.Build(v1 => Common.Action(v1)
                    .MediaResponse()
                    .Trigger = new());
            });

    /// <summary>
    /// Triggers the next item in the focused playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerNextFocused(IAPIv1Service service) =>
        Common.TriggerProximal(
            service.Triggering,
            service.Triggering.ActiveVisualPlaylist,
            activePlaylist =>
            {
                // Next is taken within the focused playlist (Triggering.ActiveVisualPlaylist), not
                // the application's active one.
                service.Triggering.TriggerNextBackground(activePlaylist);
                return Common.Build(v1 => Common.Action(v1).MediaResponse().Trigger = new());
            });

    /// <summary>
    /// Triggers the previous item in the focused playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerPreviousFocused(IAPIv1Service service) =>
        Common.TriggerProximal(
            service.Triggering,
            service.Triggering.ActiveVisualPlaylist,
            activePlaylist =>
            {
                // Previous is taken within the focused playlist, mirroring the next handler.
                service.Triggering.TriggerPreviousBackground(activePlaylist);
                return Common.Build(v1 => Common.Action(v1).MediaResponse().Trigger = new());
            });

    /// <summary>
    /// Triggers the ID of an item in the focused playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="id">The media ID.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerFocusedItemID(IAPIv1Service service, string id) =>
        Common.TriggerPlaylistItemID<ProPresenter.DO.Cues.MediaCue>(
            service.Triggering,
            service.Triggering.ActiveVisualPlaylist,
            id,
            (item, playlist) =>
            {
                // The media ID is looked up inside the focused playlist only, not across all
                // playlists.
                service.Triggering.TriggerBackground(item, playlist, Triggering.CueLocation.MediaBin);
                return Common.Build(v1 => Common.Action(v1)
                    .MediaResponse()
                    .Trigger = new());
            });

    /// <summary>
    /// Triggers the next item in the active playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerNextActive(IAPIv1Service service) =>
        Common.TriggerProximal(
            service.Triggering,
            GetActivePlaylist(service),
            activePlaylist =>
            {
                // Next is taken within the playlist reported by the active-playlist event. If none
                // is reported, Common.TriggerProximal receives null.
                service.Triggering.TriggerNextBackground(activePlaylist);
                return Common.Build(v1 => Common.Action(v1).MediaResponse().Trigger = new());
            });

    /// <summary>
    /// Triggers the previous item in the active playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerPreviousActive(IAPIv1Service service) =>
        Common.TriggerProximal(
            service.Triggering,
            GetActivePlaylist(service),
            activePlaylist =>
            {
                // Previous is taken within the event-reported active playlist, mirroring the next
                // handler.
                service.Triggering.TriggerPreviousBackground(activePlaylist);
                return Common.Build(v1 => Common.Action(v1).MediaResponse().Trigger = new());
            });

    /// <summary>
    /// Triggers the ID of an item in the active playlist.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="id">The media ID.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerActiveItemID(IAPIv1Service service, string id) =>
        Common.TriggerPlaylistItemID<ProPresenter.DO.Cues.MediaCue>(
            service.Triggering,
            GetActivePlaylist(service),
            id,
            (item, playlist) =>
            {
                // The media ID is resolved inside the active playlist, so the same ID can fail
                // here and succeed for the focused playlist.
                service.Triggering.TriggerBackground(item, playlist, Triggering.CueLocation.MediaBin);
                return Common.Build(v1 => Common.Action(v1)
                    .MediaResponse()
                    .Trigger = new());
            });

    /// <summary>
    /// Triggers the next item in the playlist with the specified ID.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="idPath">The playlist ID path.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerNextItemInPlaylistWithID(IAPIv1Service service, string idPath) =>
        Common.TryFindPlaylistAndDo<ProPresenter.DO.Cues.MediaCue>(
            service.VisualPlaylists,
            idPath,
            playlist =>
            {
                // Unlike focus-by-ID, this uses a hard cast, so a found playlist that is not a
                // VisualPlaylist throws instead of becoming null.
                service.Triggering.TriggerNextBackground((ProPresenter.DO.Playlists.VisualPlaylist)playlist);
                return Common.Build(v1 => Common.Action(v1)
                    .MediaResponse()
                    .Trigger = new());
            },
            service.Triggering);

    /// <summary>
    /// Triggers the previous item in the playlist with the specified ID.
    /// </summary>
    /// <param name="service"><inheritdoc cref="IAPIv1Service" path="/summary"/></param>
    /// <param name="idPath">The playlist ID path.</param>
    /// <returns>The response.</returns>
    private static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerPreviousItemInPlaylistWithID(IAPIv1Service service, string idPath) =>
        Common.TryFindPlaylistAndDo<ProPresenter.DO.Cues.MediaCue>(
            service.VisualPlaylists,
            idPath,
            playlist =>
            {
                // This uses the same hard cast as the next-by-ID handler; a non-VisualPlaylist
                // match throws here.
                service.Triggering.TriggerPreviousBackground((ProPresenter.DO.Playlists.VisualPlaylist)playlist);
                return Common.Build(v1 => Common.Action(v1)
                    .MediaResponse()
                    .Trigger = new());
            },
            service.Triggering);

    /// <summary>
    /// Creates a proto for the focused playlist.
    /// </summary>
    /// <param name="playlistID">The playlist ID.</param>
    /// <param name="_1">The playlist ID.</param>
    /// <param name="_2">The playlist item.</param>
    /// <returns>The proto.</returns>
    internal static Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetFocusedPlaylist CreateFocusedPlaylistProto(
        Pro.SerializationInterop.RVProtoData.API_v1_Identifier playlistID,
        Pro.SerializationInterop.RVProtoData.API_v1_Identifier _1,
        Pro.SerializationInterop.RVProtoData.API_v1_PlaylistItem? _2) =>
        new() { Id = playlistID };

    /// <summary>
    /// Creates a proto for the active playlist.
    /// </summary>
    /// <param name="playlistID">The playlist ID.</param>
    /// <param name="itemID">The playlist item ID.</param>
    /// <returns>The proto.</returns>
    internal static Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetActivePlaylist CreateActivePlaylistProto(
        Pro.SerializationInterop.RVProtoData.API_v1_Identifier playlistID,
        Pro.SerializationInterop.RVProtoData.API_v1_Identifier itemID) =>
        new() { Playlist = playlistID, Item = itemID };

    /// <summary>
    /// Determines whether the specified focused playlist proto are equal.
    /// </summary>
    /// <param name="a">The first proto.</param>
    /// <param name="b">The second proto.</param>
    /// <returns>True if they are equal, false otherwise.</returns>
    internal static bool FocusedPlaylistProtoEqual(Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetFocusedPlaylist? a, Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetFocusedPlaylist? b) =>
        Pro.Common.Utility.IEquatableExtensions.NullableEquals(a, b);

    /// <summary>
    /// Determines whether the specified active playlist proto are equal.
    /// </summary>
    /// <param name="a">The first proto.</param>
    /// <param name="b">The second proto.</param>
    /// <returns>True if they are equal, false otherwise.</returns>
    internal static bool ActivePlaylistProtoEqual(Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetActivePlaylist? a, Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types.GetActivePlaylist? b) =>
        Pro.Common.Utility.IEquatableExtensions.NullableEquals(a, b);
}
