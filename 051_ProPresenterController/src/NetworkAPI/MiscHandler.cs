/*
 * Handles miscellaneous network requests. A request that carries a find-my-mouse request runs
 * Utility.FindMyMouse through the UI dispatcher, then gets back an empty find-my-mouse response.
 * Any other or null request gets null.
 */
using Pro.Common.Dispatcher;
using Pro.SerializationInterop;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

static class MiscHandler
{
    public static NetworkAPI_v1? Handle(IUiDispatcher dispatcher, API_v1_Miscellaneous_Request r)
    {
		if(r?.FindMyMouse is not null)
            return FindMouse(dispatcher);
        return null;
    }

    static NetworkAPI_v1 FindMouse(IUiDispatcher dispatcher)
    {
        dispatcher.Invoke(Utility.FindMyMouse);
        return Common.Build(v1 => v1.Action().MiscResponse().FindMyMouse = new()
        {
        });
    }

    /// <summary>
    /// Creates the miscellaneous response on first use and reuses it after that, so later setters
    /// add to the same response.
    /// </summary>
    static API_v1_Miscellaneous_Response MiscResponse(this NetworkAPI_v1.Types.Action action)
           => action.MiscellaneousResponse ??= new API_v1_Miscellaneous_Response();
}
