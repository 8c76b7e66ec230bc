/*
 * Answers v1 API requests about video inputs. GetAll lists identifiers from the live video
 * playlist held in DataVault. Trigger looks for a media cue by ID in the service's own live video
 * playlist and triggers it as a background through the UI dispatcher. A missing playlist yields an
 * InternalError action, and an unmatched ID yields NotFound.
 */
using Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.NetworkAPI
{
    using static Common;

    public static class VideoInputHandler
    {
        /// <summary>
        /// A request must set GetAll or Trigger; if it sets neither, no arm matches and the switch
        /// expression throws.
        /// </summary>
        internal static NetworkAPI_v1 Handle (IAPIv1Service service, API_v1_Video_Inputs_Request request) => request switch
        {
            {GetAll: not null} => GetAllInputs(),
            { Trigger: { } trigger } => TriggerVideoInput( service, trigger.Id )
        };

        private static LiveVideoPlaylist VideoInputs => DataVault.VisualPlaylistCollection.LiveVideoPlaylist;

        private static NetworkAPI_v1 GetAllInputs () => Build( v1 =>
        {
            var response = v1.Action().VideoInputResponse();

            response.GetAll = new()
            {
                Inputs = { VideoInputs.ToIdentifiers() }
            };
        } );

        private static NetworkAPI_v1 TriggerVideoInput ( IAPIv1Service service, string? stringID )
        {
            // Trigger reads the service's playlist, while GetAll reads DataVault, so the two can
            // differ.
            var playlist = service.LiveVideoPlaylist;
            var triggering = service.Triggering;

            if ( playlist is null )
            {
                return Build( v1 =>
                {
                    var action = v1.Action();
                    action.InternalError();
                } );
            }


            if( Common.TryFindItem<MediaCue>( playlist, stringID, out var packet ) )
            {
                // Triggering goes through the UI dispatcher; the success response is built only
                // after that call returns.
                service.Dependencies.UiDispatcher.Invoke( () => { triggering.TriggerBackground<MediaCue>( packet.Item, playlist, Triggering.CueLocation.MediaBin ); } );

                return Build( v1 =>
                {
                    var response = v1.Action().VideoInputResponse();

                    response.Trigger = new();
                } );
            }

            return Build( v1 =>
            {
                var action = v1.Action();
                action.NotFound();
            } );
        }

        /// <summary>
        /// Assigns a fresh empty response to the action and returns it, so each call replaces any
        /// response that was set earlier.
        /// </summary>
        private static API_v1_Video_Inputs_Response VideoInputResponse ( this NetworkAPI_v1.Types.Action action )
            => action.VideoInputsResponse = new API_v1_Video_Inputs_Response();
    }
}
