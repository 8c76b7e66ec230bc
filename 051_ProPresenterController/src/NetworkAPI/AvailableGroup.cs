/*
 * Wraps a discovered link group as a network entity; the group is reached through the address of
 * its first listed member.
 */
using System.Linq;
using ProLink = Pro.SerializationInterop.RVProtoData.ProLink;

namespace ProPresenter.Controller.NetworkAPI
{
    public class AvailableGroup : INetworkEntity
    {
        private readonly ProLink.Types.GroupDefinition _group;
        public string Name => _group.Name;

        public AvailableGroup(ProLink.Types.GroupDefinition group)
        {
            _group = group;
        }

        public (string? Ip, int Port) GetConnectionInfo()
        {
            var firstGroupMember
                = _group.Members.FirstOrDefault();
            // A group with no members yields (null, 0), so callers must check the IP before
            // connecting.
            if (firstGroupMember == null)
            {
                return (null, 0);
            }

            return (firstGroupMember.Ip, (int) firstGroupMember.Port);
        }
    }
}
