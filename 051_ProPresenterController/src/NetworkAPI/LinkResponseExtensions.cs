/*
 * Converts an outgoing link response into a handler message for sending. Group name and group join
 * responses are built through OutboundMessageBuilder; any other response type yields null, so
 * callers must skip sending on null.
 */
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI
{
    public static class LinkResponseExtensions
    {
        /// <summary>
        /// Serializes a link response for sending over the socket.
        /// </summary>
        public static ProApiOut? Serialize(this ILinkResponse response)
        {
            var messageBuilder = new OutboundMessageBuilder()
                .Handler();

            return response switch
            {
                GroupNameResponse groupNameResponse => messageBuilder
                    .GroupName(groupNameResponse.GroupName)
                    .Build(),
                GroupJoinResponse groupJoinResponse => messageBuilder
                    .GroupJoin(groupJoinResponse.DidAccept)
                    .Build(),
                _ => null
            };
        }
    }
}
