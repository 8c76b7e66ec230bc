/*
 * Request types that LinkRequestFactory builds from incoming link messages, one class per request
 * kind. Classes with no members act as markers whose type alone identifies the request. The others
 * hold values or proto messages taken from the incoming message, set once in the constructor and
 * read-only afterwards.
 */
using ProLink = Pro.SerializationInterop.RVProtoData.ProLink;

namespace ProPresenter.Controller.NetworkAPI
{
    public class AddConnectionFailure : ILinkRequest
    {
        public FailureResultType Type { get; }
        public string MemberName { get; }
        public string GroupName { get; }

        /// <summary>
        /// Both names default to empty so that failure kinds carrying no names still expose
        /// non-null strings; only some reasons fill them in.
        /// </summary>
        public AddConnectionFailure(FailureResultType type, string memberName = "", string groupName = "")
        {
            Type = type;
            MemberName = memberName;
            GroupName = groupName;
        }
    }

    public class AddConnectionSuccess : ILinkRequest
    {
        /// <summary>
        /// The group definition reported on success, passed through as the proto message itself.
        /// </summary>
        public ProLink.Types.GroupDefinition Group { get; }

        public AddConnectionSuccess(ProLink.Types.GroupDefinition group)
        {
            Group = group;
        }
    }

    public class ConfigurationRequest : ILinkRequest
    {
    }

    public class GroupDefinitionRequest : ILinkRequest
    {
    }

    /// <summary>
    /// GroupName is taken from the confirmation message's Name field.
    /// </summary>
    public class GroupJoinConfirmationRequest : ILinkRequest
    {
        public string GroupName { get; }

        public GroupJoinConfirmationRequest(string groupName)
        {
            GroupName = groupName;
        }
    }

    public class GroupJoinPasswordRequest : ILinkRequest
    {
        public string GroupName { get; }

        public GroupJoinPasswordRequest(string groupName)
        {
            GroupName = groupName;
        }
    }

    public class GroupNameRequest : ILinkRequest
    {
    }

    public class GroupUpdateRequest : ILinkRequest
    {
        public ProLink.Types.GroupDefinition Group { get; }

        public GroupUpdateRequest(ProLink.Types.GroupDefinition protoGroupDefinition)
        {
            Group = protoGroupDefinition;
        }
    }

    public class MemberStatusChangeRequest : ILinkRequest
    {
        /// <summary>
        /// Holds the sequence it was given, not a copy, so enumerating it shows whatever that
        /// sequence contains at that time.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ProLink.Types.MemberStatus> Members { get; }

        public MemberStatusChangeRequest(System.Collections.Generic.IEnumerable<ProLink.Types.MemberStatus>
            protoMemberStatuses)
        {
            Members = protoMemberStatuses;
        }
    }

    public class NetworkEnvironmentRequest : ILinkRequest
    {
        public ProLink.Types.ZeroConfig.Types.NetworkEnvironment Environment { get; }

        public NetworkEnvironmentRequest(
            ProLink.Types.ZeroConfig.Types.NetworkEnvironment environment)
        {
            Environment = environment;
        }
    }

    public class ProPresenterInfoRequest : ILinkRequest
    {
    }

    public class ServerStateRequest : ILinkRequest
    {
        public ProLink.Types.HandlerIn.Types.ServerState ServerState { get; }

        public ServerStateRequest(ProLink.Types.HandlerIn.Types.ServerState serverState)
        {
            ServerState = serverState;
        }
    }
}
