/*
 * Turns an incoming link handler message into a typed request object by switching on which request
 * field of the proto is set. Requests without payload become empty marker objects; the others copy
 * the fields they need or pass a nested proto through. Add-connection results are split further
 * into a success, which carries the new group definition, or a failure, whose reason is mapped to
 * FailureResultType. Unrecognised request kinds yield null, so callers must handle a null request.
 */
using ProLink = Pro.SerializationInterop.RVProtoData.ProLink;

namespace ProPresenter.Controller.NetworkAPI
{
    public class LinkRequestFactory : ILinkRequestFactory
    {
        public ILinkRequest? Create(ProLink.Types.HandlerIn protoHandlerIn)
        {
            // RequestCase reports which member of the request oneof is set, and each branch reads
            // only the sub-message belonging to the case that matched.
            return protoHandlerIn.RequestCase switch
            {
                ProLink.Types.HandlerIn.RequestOneofCase.GroupName => new GroupNameRequest(),
                ProLink.Types.HandlerIn.RequestOneofCase.GroupDefinition => new GroupDefinitionRequest(),
                ProLink.Types.HandlerIn.RequestOneofCase.GroupJoinConfirmation => new GroupJoinConfirmationRequest(
                    protoHandlerIn.GroupJoinConfirmation.Name),
                ProLink.Types.HandlerIn.RequestOneofCase.GroupJoinPassword => new GroupJoinPasswordRequest(
                    protoHandlerIn.GroupJoinPassword.Name),
                ProLink.Types.HandlerIn.RequestOneofCase.AddConnectionResult => GetAddConnectionResult(
                    protoHandlerIn.AddConnectionResult),
                ProLink.Types.HandlerIn.RequestOneofCase.GroupUpdate => new GroupUpdateRequest(
                    protoHandlerIn.GroupUpdate),
                ProLink.Types.HandlerIn.RequestOneofCase.MemberStatusChange => new MemberStatusChangeRequest(
                    protoHandlerIn.MemberStatusChange.Members),
                ProLink.Types.HandlerIn.RequestOneofCase.ProPresenterInfo => new ProPresenterInfoRequest(),
                ProLink.Types.HandlerIn.RequestOneofCase.ServerState => new ServerStateRequest(protoHandlerIn
                    .ServerState),
                ProLink.Types.HandlerIn.RequestOneofCase.Configuration => new ConfigurationRequest(),
                ProLink.Types.HandlerIn.RequestOneofCase.ZeroconfigNetworkEnvironmentChange =>
                    new NetworkEnvironmentRequest(protoHandlerIn.ZeroconfigNetworkEnvironmentChange),
                _ => null
            };
        }

        private static ILinkRequest? GetAddConnectionResult(ProLink.Types.HandlerIn.Types.AddConnectionResult result)
        {
            // A result with neither success nor failure set returns null, the same as an unknown
            // request kind.
            return result.ResultCase switch
            {
                ProLink.Types.HandlerIn.Types.AddConnectionResult.ResultOneofCase.Success => AddConnectionResultSuccess(result),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.ResultOneofCase.Failure => AddConnectionResultFailure(result),
                _ => null
            };
        }

        private static AddConnectionSuccess AddConnectionResultSuccess(ProLink.Types.HandlerIn.Types.AddConnectionResult result)
        {
            // Only the new group definition is kept from a success; the caller reads it as
            // AddConnectionSuccess.Group.
            return new AddConnectionSuccess(result.Success.NewGroupDefinition);
        }

        /// <summary>
        /// Called only when ResultCase is Failure, so result.Failure is the branch that is set.
        /// </summary>
        private static AddConnectionFailure AddConnectionResultFailure(ProLink.Types.HandlerIn.Types.AddConnectionResult result)
        {
            var failure = result.Failure;
            // Each failure reason maps to the like-named FailureResultType. InOtherGroup and
            // AlreadyInGroup also carry member and group names, CouldNotJoin carries only the
            // group name and leaves the member name empty, and the other reasons leave both names
            // empty. An unset or unknown reason falls back to Unexpected rather than null, so this
            // method always returns a request.
            return failure.ReasonCase switch
            {
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.Unexpected =>
                    new AddConnectionFailure(FailureResultType.Unexpected),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.Declined =>
                    new AddConnectionFailure(FailureResultType.Declined),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.Timeout =>
                    new AddConnectionFailure(FailureResultType.Timeout),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.LinkDisabled =>
                    new AddConnectionFailure(FailureResultType.LinkDisabled),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.InOtherGroup =>
                    new AddConnectionFailure(FailureResultType.InOtherGroup, failure.InOtherGroup.MemberName,
                        failure.InOtherGroup.GroupName),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.InvalidIpAddress =>
                    new AddConnectionFailure(FailureResultType.InvalidIpAddress),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.AlreadyInGroup =>
                    new AddConnectionFailure(FailureResultType.AlreadyInGroup,
                        failure.AlreadyInGroup.MemberName, failure.AlreadyInGroup.GroupName),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.CouldNotAdd =>
                    new AddConnectionFailure(FailureResultType.CouldNotAdd),
                ProLink.Types.HandlerIn.Types.AddConnectionResult.Types.Failure.ReasonOneofCase.CouldNotJoin =>
                    new AddConnectionFailure(FailureResultType.CouldNotJoin, groupName: failure.CouldNotJoin.GroupName),
                _ => new AddConnectionFailure(FailureResultType.Unexpected)
            };
        }
    }
}
