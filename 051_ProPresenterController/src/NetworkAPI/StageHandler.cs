/*
 * Turns stage requests of network API v1 into actions on the stage message, the screen-to-layout
 * map, the stage screens and the stage layouts, and builds the reply for each. Handle matches the
 * request to one handler, and each handler does its work inside Common.Build, filling the given v1
 * object with either a stage response or NotFound. Layouts are the Source of each cue in the stage
 * presentation's default arrangement and are looked up by id with TryFindItem. Map assignments and
 * layout removal run through the UI dispatcher's Invoke. The Update methods build streaming
 * replies under fixed paths and are reachable outside this class.
 */
using ProPresenter.DO.Events;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.SerializationInterop.RVProtoData;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI;

internal static class StageHandler
{
    /// <summary>
    /// The arms test which request field is set, and the first match wins. If no field matches, the
    /// switch expression throws SwitchExpressionException.
    /// </summary>
    internal static NetworkAPI_v1 Handle(IAPIv1Service service, 
                                         API_v1_Stage_Request request) => request switch
    {
         { GetMessage: not null } => GetMessage(service),
         { PutMessage: { } r } => PutMessage(service.Triggering, r.Message),
         { DeleteMessage: not null } => DeleteMessage(service.Triggering),

         { GetLayoutMap: not null } => GetLayoutMap(service.ScreenLayoutMap),
         { SetLayoutMap: { } r } => SetLayoutMap(service.ScreenLayoutMap,
                                                 service.StageScreens,
                                                 service.StageLayouts,
                                                 service.Dependencies.UiDispatcher,
                                                 r.Map.Entries),

         { GetScreens: not null } => GetScreens(service.StageScreens),
         { GetScreenLayout: { } r } => GetScreenLayout(service.ScreenLayoutMap, service.StageLayouts, r.Id),
         { SetScreenLayout: { } r } => SetScreenLayout(service.ScreenLayoutMap, 
                                                       service.StageScreens, 
                                                       service.StageLayouts,
                                                       service.Dependencies.UiDispatcher,
                                                       r.Id, r.Layout),

         { GetLayouts: not null } => GetLayouts(service.StageLayouts),
         { DeleteLayout: { } r } => DeleteLayout(service.StageLayouts, service.Dependencies.UiDispatcher, r.Id),
         { GetLayoutThumbnail: { } r } => GetLayoutThumbnail(service.StageLayouts, r.Id, r.Quality)
    };

    private static NetworkAPI_v1 GetMessage(IAPIv1Service service)
    {
        // The reply starts as an internal error and is replaced only if the callback gets a
        // non-null state before Publish returns. A callback that runs later cannot change what
        // this method has already returned.
        var response = Common.Build(v1 => v1.Action().InternalError());
        service.Dependencies.ApplicationEventPublisher.Publish(new StageMessageStateRequest(state =>
        {
            if(state is not null)
                response = GetMessage(state);
        }));
        return response;
    }

    /// <summary>
    /// A message that is not showing is reported as an empty string, so a hidden message and no
    /// message look the same to the client.
    /// </summary>
    internal static NetworkAPI_v1 GetMessage(StageMessageState state) =>
        Common.Build(v1 => v1.StreamingAction("v1/stage/message").StageResponse().GetMessage = new()
            {
                Message = state.IsShowing ? state.Message : string.Empty
            });

    private static NetworkAPI_v1 PutMessage(ITriggering triggering, string message) =>
        Common.Build(v1 =>
        {
            // The message is sent first and success is reported afterwards. Nothing here checks
            // the text.
            triggering.SendStageMessage(message);
            v1.Action().StageResponse().PutMessage = new();
        });

    private static NetworkAPI_v1 DeleteMessage(ITriggering triggering) =>
        Common.Build(v1 =>
        {
            triggering.HideStageMessage();
            v1.Action().StageResponse().DeleteMessage = new();
        });

    internal static NetworkAPI_v1 GetLayoutMap(StageScreenLayoutMap screenLayoutMap) => 
        UpdateLayoutMap(screenLayoutMap);

    /// <summary>
    /// The entries come from ToEntries, so pairs with a null screen or layout are left out of the
    /// streamed map.
    /// </summary>
    internal static NetworkAPI_v1 UpdateLayoutMap(StageScreenLayoutMap screenLayoutMap) =>
        Common.Build(v1 => v1.StreamingAction("/v1/stage/layout_map").StageResponse().GetLayoutMap = new()
        {
            Map = new API_v1_StageLayoutMap
            {
                Entries =
                {
                    ToEntries(screenLayoutMap)
                }
            }
        });

    private static NetworkAPI_v1 SetLayoutMap(StageScreenLayoutMap screenLayoutMap,
                                              ScreenArrangementCollectionBase screens,
                                              StagePresentation layouts,
                                              IUiDispatcher dispatcher,
                                              IEnumerable<API_v1_StageLayoutMap.Types.Entry> entries) =>
        Common.Build(v1 =>
        {
            // Entries are handled in order. At the first entry whose screen or layout is unknown,
            // the reply becomes NotFound and the loop stops, but assignments already made for
            // earlier entries stay. For example, with A valid and B naming an unknown layout, A is
            // assigned and the reply is NotFound.
            foreach(var (entry, index) in entries.Enumerate())
            {
                if(screens.TryFindItem(entry.Screen, out var screen) &&
                   layouts.DefaultArrangement.ArrangedCues.Select(c => c.Source).TryFindItem(entry.Layout, out var layout))
                {
                    // The lambda captures the screen and layout found for this entry, and the
                    // assignment runs through the dispatcher.
                    dispatcher.Invoke(() => screenLayoutMap.AssignScreen(screen.Item, layout.Item));
                }
                else
                {
                    v1.Action().NotFound();
                    return;
                }
            }

            v1.Action().StageResponse().SetLayoutMap = new();
        });

    private static NetworkAPI_v1 GetScreens(ScreenArrangementCollectionBase screens) => UpdateScreens(screens);

    public static NetworkAPI_v1 UpdateScreens(ScreenArrangementCollectionBase screens) =>
        Common.Build(v1 => v1.StreamingAction("/v1/stage/screens").StageResponse().GetScreens = new()
        {
            Screens = { screens.ToIdentifiers() }
        });

    private static NetworkAPI_v1 GetScreenLayout(StageScreenLayoutMap screenLayoutMap,
                                                 StagePresentation layouts,
                                                 string id) => 
        Common.Build(v1 => 
        {
            // The screen is looked up among the map's keys, not among the stage screens, so a
            // screen without a map entry gives NotFound.
            if(screenLayoutMap.Keys.TryFindItem(id, out var screen))
            {
                var layout = screenLayoutMap[screen.Item];
                var layoutCues = layouts.DefaultArrangement.ArrangedCues.Select(c => c.Source);
                // The mapped layout must still be a cue source in the default arrangement, or the
                // reply is NotFound.
                if(layoutCues.Contains(layout))
                {
                    // The id passes the layout's position in the cue list to ID, so the third
                    // layout is given index 2.
                    v1.Action().StageResponse().GetScreenLayout = new()
                    {
                        Id = layout.ID((uint)layoutCues.IndexOf(layout))
                    };
                }
                else
                {
                    v1.Action().NotFound();
                }
            }
            else
            {
                v1.Action().NotFound();
            }
        });

    private static NetworkAPI_v1 SetScreenLayout(StageScreenLayoutMap screenLayoutMap,
                                                 ScreenArrangementCollectionBase screens,
                                                 StagePresentation layouts,
                                                 IUiDispatcher dispatcher,
                                                 string screenID,
                                                 string layoutID) => 
        Common.Build(v1 => 
        {
            // Both lookups must succeed before anything changes: the screen among the stage
            // screens and the layout among the cue sources.
            if(screens.TryFindItem(screenID, out var screen))
            {
                if(layouts.DefaultArrangement.ArrangedCues.Select(c => c.Source).TryFindItem(layoutID, out var layout))
                {
                    dispatcher.Invoke(() => screenLayoutMap.AssignScreen(screen.Item, layout.Item));
                    v1.Action().StageResponse().SetScreenLayout = new();
                }
                else
                {
                    v1.Action().NotFound();
                    return;
                }
            }
            else
            {
                v1.Action().NotFound();
                return;
            }
        });

    private static NetworkAPI_v1 GetLayouts(StagePresentation layouts) => UpdateLayouts(layouts);

    /// <summary>
    /// Layouts are listed in the default arrangement's cue order. Each identifier is wrapped in its
    /// own Layout message.
    /// </summary>
    public static NetworkAPI_v1 UpdateLayouts(StagePresentation layouts) =>
        Common.Build(v1 => v1.StreamingAction("/v1/stage/layouts").StageResponse().GetLayouts = new()
        {
            Layouts =
            {
                layouts.DefaultArrangement.ArrangedCues
                    .Select(c => c.Source)
                    .ToIdentifiers()
                    .Select(id => new API_v1_Stage_Response.Types.GetLayouts.Types.Layout
                    {
                        Id = id
                    })
            }
        });

    private static NetworkAPI_v1 DeleteLayout(StagePresentation stageLayouts, IUiDispatcher dispatcher, string id) => 
        Common.Build(v1 =>
        {
            // The lookup runs on the calling thread, and only the removal is handed to the
            // dispatcher.
            if (stageLayouts.DefaultArrangement.ArrangedCues
                    .Select(c => c.Source)
                    .TryFindItem(id, out var layout))
            {
                dispatcher.Invoke(() => stageLayouts.RemoveCue(layout.Item));
                v1.Action().StageResponse().DeleteLayout = new();
            }
            else
            {
                v1.Action().NotFound();
                return;
            }
        });

    private static NetworkAPI_v1 GetLayoutThumbnail(StagePresentation stageLayouts, string id, int quality) => 
        Common.Build(v1 =>
        {
            // Here quality is passed to GetThumbnail unchanged.
            if(stageLayouts.DefaultArrangement.ArrangedCues.Select(c => c.Source).TryFindItem(id, out var item))
            {
                var layout = item.Item;
                v1.Action().StageResponse().GetLayoutThumbnail = new()
                {
                    Data = layout.GetThumbnail(stageLayouts.UseBackgroundColor ? stageLayouts.BackgroundColor : default(System.Windows.Media.Color), quality)
                };
            }
            else
            {
                v1.Action().NotFound();
                return;
            }
        });

    /// <summary>
    /// Each call assigns a new API_v1_Stage_Response to the action and returns it, replacing any
    /// earlier stage response. Each handler then sets one field of it.
    /// </summary>
    private static API_v1_Stage_Response StageResponse(this NetworkAPI_v1.Types.Action action) =>
        action.StageResponse = new API_v1_Stage_Response();

    internal static IEnumerable<API_v1_StageLayoutMap.Types.Entry> ToEntries(StageScreenLayoutMap map)
    {
        // The index counts only the entries that are yielded. The same index is passed to both
        // screen.ID and layout.ID.
        var index = 0u;
        // Because this is a lazy iterator, ToArray copies the map on the first MoveNext, not when
        // ToEntries is called, and the loop then walks that copy.
        foreach(var (screen, layout) in map.ToArray())
        {
            // A pair with a null side is skipped without advancing index. For example, (s1,l1),
            // (null,l2), (s3,l3) yield two entries, with indexes 0 and 1.
            if(screen is null || layout is null)
                continue;

            yield return new API_v1_StageLayoutMap.Types.Entry
            {
                Screen = screen.ID(index),
                Layout = layout.ID(index)
            };
            index++;
        }
    }
}
