/*
 * Serves library requests of the network API: listing libraries, returning one library's items,
 * and triggering a slide from a presentation inside a library. Handle chooses the branch from the
 * set request field and returns null when none matches. Library contents go out through
 * LibraryUpdated, which emits a streaming action on a path built from the library name, and
 * ToLibraryItemIdentifiers turns document cues into indexed identifiers.
 */
using CommunityToolkit.Mvvm.Messaging;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.Controller.NetworkAPI;

public static class LibraryHandler
{
    public static NetworkAPI_v1? Handle(IAPIv1Service service, API_v1_Library_Request request) => request switch
    {
        {Libraries: not null} => GetLibraries(service),
        {Library: { } lr} => GetLibrary(service, lr),
        {Trigger: { } tr} => TriggerLibrary(service, tr),
        _ => null
    };

    private static NetworkAPI_v1 GetLibraries(IAPIv1Service service) => Common.Build(v1 =>
    {
        var response = Common.Action(v1).LibraryResponse();
        var request = new API_v1_Library_Response.Types.Libraries();
        request.Libraries_.Add(service.Libraries.ToIdentifiers());
        response.Libraries = request;
    });

    private static NetworkAPI_v1? GetLibrary(IAPIv1Service service, API_v1_Library_Request.Types.Library getLibrary)
    {
        // A missing library returns null instead of a not-found message.
        if (!Common.TryFindItem(service.Libraries, getLibrary.Id, out var packet))
            return null;

        // The found library is passed both as the library and as its own item list, with the Set
        // update type.
        return LibraryUpdated(packet.Item, API_v1_Library_Response.Types.Library.Types.UpdateType.Set, packet.Item);
    }
    
    /// <summary>
    /// Both the library and the presentation inside it must resolve by id, else the reply is
    /// not-found. The rest runs on the UI dispatcher and its return value becomes the reply; a null
    /// from Invoke also falls back to not-found.
    /// </summary>
    private static NetworkAPI_v1 TriggerLibrary(IAPIv1Service service, API_v1_Library_Request.Types.Trigger r) => 
        Common.TryFindItem(service.Libraries, r.LibraryId, out var libraryPacket) &&
        Common.TryFindItem(libraryPacket.Item, r.PresentationId, out var cuePacket) ?
            service.Dependencies.UiDispatcher.Invoke(() =>
            {
                var cue = cuePacket.Item;
                // The resident is disposed when the lambda exits, after triggering.
                using var resident = DocumentResidency.AcquireResident(service.Dependencies.DocumentLifecycle, cue.DocumentAction);
                if (resident is null)
                    return Common.Build(v1 => Common.NotFound(Common.Action(v1)));
                
                // A presentation that loads but is not available is answered as unauthorized.
                if (!resident.Presentation.IsAvailable())
                    return Common.Build(v1 => Common.Unauthorized(Common.Action(v1)));
                
                // Gather the arrangement
                var arrangement = resident.Action.ActiveArrangement;

                // The request index selects a cue by position in the active arrangement; with no
                // arrangement, or an index past the end, the result is null and the reply is
                // not-found. Example: with 4 arranged cues, index 4 is not found.
                var arrangedCue = arrangement?.ArrangedCues.ElementAtOrDefault((int) r.Index);
                if (arrangedCue == null)
                    return Common.Build(v1 => Common.NotFound(Common.Action(v1)));
                
                // The library's document cue is passed in the trigger options alongside the
                // arranged cue.
                service.Triggering.TriggerSlide(arrangedCue, new SlideTriggerOptions(false, false, null, null, cue, null, false));

                return Common.Build(v1 => Common.Action(v1).LibraryResponse().Triggger = new());
            }) ?? Common.Build(v1 => Common.NotFound(Common.Action(v1))) :
            Common.Build(v1 => Common.NotFound(Common.Action(v1)));

    internal static NetworkAPI_v1 LibraryUpdated(
        ILibrary? library,
        API_v1_Library_Response.Types.Library.Types.UpdateType type,
        IEnumerable<DocumentCue> items)
    {
        return Common.Build(v1 =>
        {
            if (library != null)
            {
                // The streaming path is keyed by library name, so a library named Songs goes to
                // /v1/library/Songs.
                var libraryAction = v1.StreamingAction($"/v1/library/{library.Name}");
                var libraryResponse = libraryAction.LibraryResponse();
                
                libraryResponse.Library = new()
                {
                    Items = { items.ToLibraryItemIdentifiers() },
                    UpdateType = type
                };
            }
            else
                Common.NotFound(Common.Action(v1));
        });
    }

    public static IEnumerable<API_v1_Identifier> ToLibraryItemIdentifiers(this IEnumerable<DocumentCue> items)
    {
        // ToArray below runs the projection once, so for three cues the captured counter gives 0,
        // 1, 2 and later enumeration does not advance it again.
        var index = 0u;
        // Uuid is empty when the cue's document descriptor has an empty Guid; otherwise the cue's
        // own ID is sent, not the descriptor's.
        return items.Select(cue => new API_v1_Identifier()
        {
            Uuid = cue.DocumentAction.Descriptor.ID == Guid.Empty ? string.Empty : cue.ID.ToString(),
            Name = cue.Name ?? string.Empty,
            Index = index++
        }).ToArray();
    }

    /// <summary>
    /// Always assigns a fresh library response, replacing any already on the action.
    /// </summary>
    private static API_v1_Library_Response LibraryResponse(this NetworkAPI_v1.Types.Action action) => action.LibraryResponse = new();
}
