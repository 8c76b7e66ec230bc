/*
 * Converts clear-group analytics events into protobuf Event messages for the UI clear-groups
 * branch. Each Serialize overload passes ProtoEventExtensions.Build a callback that fills one
 * field of the ClearGroups message reached through e.UI().ClearGroups(), and returns whatever
 * Build produces. The shown, visibility and icon events copy their values across through ToProto
 * conversions. The create and delete events only record that the action happened.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using System;
using ProtoEarlyClearChangeVisibilityType = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Group.Types.ChangeVisibility.Types.ChangeVisibilityType;
using ProtoEarlyClearShownSource = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Shown.Types.Source;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoClearGroupEventExtensions
    {
        public static Event Serialize(this ClearGroupShownEvent @event) =>
            ProtoEventExtensions.Build(e =>
                e.UI().ClearGroups().Shown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Shown
                {
                    Source = @event.Source.ToProto()
                });

        /// <summary>
        /// The event argument is not read, so an empty Create message alone marks that a clear
        /// group was created. Delete below works the same way.
        /// </summary>
        public static Event Serialize(this ClearGroupCreateEvent a) => ProtoEventExtensions.Build(e => e.UI().ClearGroups().Create = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Create());

        public static Event Serialize(this ClearGroupDeleteEvent a) => ProtoEventExtensions.Build(e => e.UI().ClearGroups().Delete = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Delete());

        /// <summary>
        /// Visibility changes and icon changes both assign the Group field, each with a new Group
        /// that has only one of ChangeVisibility or ChangeIcon set.
        /// </summary>
        public static Event Serialize(this ClearGroupGroupChangeVisibilityEvent @event) => ProtoEventExtensions.Build(e => e.UI().ClearGroups().Group = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Group
        {
            ChangeVisibility = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Group.Types.ChangeVisibility
            {
                Visibility = @event.Type.ToProto()
            }
        });

        public static Event Serialize(this ClearGroupGroupChangeIconEvent @event) => ProtoEventExtensions.Build(e => e.UI().ClearGroups().Group = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Group
        {
            ChangeIcon = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Group.Types.ChangeIcon
            {
                IconType = @event.Type.ToProto(),
                IsTinted = @event.IsTinted
            }
        });
    }
}
