/*
 * Answers network API group requests, either with a list of every group and its id and color, or
 * by firing the slide that matches a group in the active document. Handle picks the branch from
 * whichever request field is set. Both branches build their reply through Common.Build and attach
 * a groups response to the message's action.
 */
using System.Runtime.CompilerServices;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

internal static class GroupHandler
{
    internal static NetworkAPI_v1 Handle(IAPIv1Service service, API_v1_Groups_Request request) => request switch
    {
        { GroupsRequest: not null } => GetGroups(service),
        { TriggerGroup: { } gr } => TriggerGroup(service, gr.Id),
        _ => throw new SwitchExpressionException(request)
    };

    private static NetworkAPI_v1 GetGroups(IAPIv1Service service) => Common.Build(v1 =>
    {
        // Counter passed to Common.ID with each group; it rises in enumeration order, so the first
        // group is passed 0 and the second 1.
        var index = 0U;
        var groupResponse = Common.Action(v1).GroupResponse();
        var request = new API_v1_Groups_Response.Types.GroupsRequest();
        // A group with no color is sent as transparent.
        request.Groups.Add(service.Groups.Select(g => new API_v1_Groups_Response.Types.GroupsRequest.Types.Group
        {
            Id = Common.ID(g, index++),
            Color = (g.Color ?? System.Windows.Media.Colors.Transparent).ToProtoColor()
        }));
        groupResponse.Groups = request;
    });

    private static NetworkAPI_v1 TriggerGroup(IAPIv1Service service, string id) => Common.Build(v1 =>
    {
        // An unknown id yields a not-found action. A known id still gets an empty trigger reply
        // even when no cue below matches.
        if (Common.TryFindItem(service.Groups, id, out var packet))
        {
            // Try to find a cue
            using var resident = DocumentResidency.AcquireResident(service.Dependencies.DocumentLifecycle,
                (service.Triggering.ActivePlaylistItem as IDocumentCue)?.DocumentAction);
            // Only the active playlist item's document is searched, and only when that item is a
            // document cue; the first arranged cue whose group label's master label is the found
            // group is taken.
            var cue = resident?.Action.ActiveArrangement?.ArrangedCues
                .FirstOrDefault(c => c.GroupLabel?.MasterLabel == packet.Item);

            // The slide is triggered on the UI dispatcher.
            if (cue is not null)
            {
                // BOOM!
                service.Dependencies.UiDispatcher.Invoke(() =>
                {
                    service.Triggering.TriggerSlide(cue, null);
                });
            }

            Common.Action(v1).GroupResponse().TriggerGroup = new();
        }
        else Common.NotFound(Common.Action(v1));
    });

    /// <summary>
    /// Reuses a groups response already on the action and creates one only when none exists.
    /// </summary>
    private static API_v1_Groups_Response GroupResponse(this NetworkAPI_v1.Types.Action action) => action.GroupsResponse ?? (action.GroupsResponse = new());
}
