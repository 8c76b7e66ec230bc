/*
 * Response objects that are filled in by setting their properties and then serialized by
 * LinkResponseExtensions.Serialize.
 */
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI
{
    public class GroupNameResponse : ILinkResponse
    {
        public string GroupName { get; set; }

        public GroupNameResponse()
        {
        }
    }

    public class GroupJoinResponse : ILinkResponse
    {
        public bool DidAccept { get; set; }

        public GroupJoinResponse()
        {
        }
    }
}
