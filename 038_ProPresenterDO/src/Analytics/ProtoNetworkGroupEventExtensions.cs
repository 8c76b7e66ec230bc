/*
 * Builds analytics Events for network group actions and for the startup network link state. The UI
 * actions go through the NetworkGroup helper and then set one action message. Add, Create, Join,
 * Leave and Remove are empty, so the action is recorded only by which field is set. Invite is the
 * only UI action that carries data, copying Confirm into DidAccept.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoNetworkGroupEventExtensions
    {
        public static Event Serialize(this NetworkGroupAddEvent @event) => ProtoEventExtensions.Build(e => e.UI().NetworkGroup().Add = new NetworkGroup.Types.Add());

        public static Event Serialize(this NetworkGroupCreateEvent @event) => ProtoEventExtensions.Build(e => e.UI().NetworkGroup().Create = new NetworkGroup.Types.Create());

        public static Event Serialize(this NetworkGroupInviteEvent @event) => ProtoEventExtensions.Build(e => e.UI().NetworkGroup().Invite = new NetworkGroup.Types.Invite { DidAccept = @event.Confirm });

        public static Event Serialize(this NetworkGroupJoinEvent @event) => ProtoEventExtensions.Build(e => e.UI().NetworkGroup().Join = new NetworkGroup.Types.Join());

        public static Event Serialize(this NetworkGroupLeaveEvent @event) => ProtoEventExtensions.Build(e => e.UI().NetworkGroup().Leave = new NetworkGroup.Types.Leave());

        public static Event Serialize(this NetworkGroupRemoveEvent @event) => ProtoEventExtensions.Build(e => e.UI().NetworkGroup().Remove = new NetworkGroup.Types.Remove());

        /// <summary>
        /// This event uses the Startup branch instead of UI, so it skips the NetworkGroup helper.
        /// IsEnabled and MemberCount are copied as they stand.
        /// </summary>
        public static Event Serialize(this StartupNetworkLinkEvent @event) =>
            ProtoEventExtensions.Build(e => e.Startup().NetworkLink =
                new Startup.Types.NetworkLink
                {
                    Enabled = @event.IsEnabled,
                    MemberCount = @event.MemberCount
                });

        /// <summary>
        /// Assigns a fresh NetworkGroup to the UI message and returns it, so each Serialize above
        /// can set one action field on it.
        /// </summary>
        private static NetworkGroup NetworkGroup(this UI protoUI) => protoUI.NetworkGroup = new NetworkGroup();
    }
}
