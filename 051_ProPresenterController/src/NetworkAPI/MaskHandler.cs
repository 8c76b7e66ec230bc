/*
 * Answers mask requests from the network API by listing all masks, returning one mask's
 * identification, or returning a thumbnail. Handle takes the first property pattern that matches
 * the request. Each branch builds its reply through Common.Build, looks masks up by id, and writes
 * a not-found action when the id is unknown.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Masks;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.API_v1_Masks_Response.Types;

namespace ProPresenter.Controller.NetworkAPI
{
    public static class MaskHandler
    {
        internal static NetworkAPI_v1 Handle(IMaskCollection masks, API_v1_Masks_Request request)
        {
            // Patterns are checked in order; a request that matches none of them makes the switch
            // expression throw SwitchExpressionException.
            return request switch
            {
                { Masks: not null } => Masks(masks),
                { GetMask: { } m} => Mask(masks, m.Id),
                { GetThumbnail: { Id: var id, Quality: var q} } => GetThumbnail(masks, id, q),
            };
        }

        static NetworkAPI_v1 Masks(IMaskCollection masks) => Common.Build(v1 =>
        {
            var netMasks = v1.Action().MasksResponse();
            netMasks.Masks = new Masks();
            netMasks.Masks.Masks_.Add(masks.ToIdentifiers());
        });

        static NetworkAPI_v1 Mask(IMaskCollection masks, string id) => Common.Build(v1 =>
        {
            if (masks.TryFindItem(id, out var item))
            {
                var response = v1.Action().MasksResponse();
                response.GetMask = new GetMask
                {
                    Id = ((Identification)item).ID()
                };
            }
            else
                v1.Action().NotFound();
        });

        /// <summary>
        /// Quality is passed to the mask's GetThumbnail unchanged, with null as the first argument.
        /// </summary>
        static NetworkAPI_v1 GetThumbnail(IMaskCollection masks, string id, int quality) => Common.Build(v1 =>
        {
            if (masks.TryFindItem(id, out var item))
            {
                var response = v1.Action().MasksResponse();
                response.GetThumbnail = new GetThumbnail
                {
                    Data = item.Item.GetThumbnail(null, quality)
                };
            }
            else
                v1.Action().NotFound();
        });

        /// <summary>
        /// Unlike the macro helper, this always assigns a fresh response, replacing any response
        /// already on the action.
        /// </summary>
        static API_v1_Masks_Response MasksResponse(this NetworkAPI_v1.Types.Action action) => action.MasksResponse = new();
    }
}
