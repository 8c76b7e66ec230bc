/*
 * Serializes placeholder link and unlink events into UI Placeholder messages. The Placeholder
 * helper attaches a fresh Placeholder to UI. Link then fills LinkType and LinkSource from the
 * event's Type and Source after ToProto conversion. Unlink sets an empty message whose presence is
 * the whole record.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoPlaceholderEventExtensions
    {
        public static Event Serialize(this PlaceholderLinkEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI()
                              .Placeholder()
                              .Link(@event.Type.ToProto(), @event.Source.ToProto()));

        public static Event Serialize(this PlaceholderUnlinkEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI()
                              .Placeholder()
                              .Unlink());

        private static Placeholder Placeholder(this UI protoUI) => protoUI.Placeholder = new Placeholder();

        /// <summary>
        /// Takes values that are already converted, so the caller applies ToProto first and this
        /// helper only copies them into the new Link.
        /// </summary>
        private static Placeholder.Types.Link Link(this Placeholder protoPlaceholder, PlaceholderLink.Types.Type type, PlaceholderLink.Types.Source source) =>
            protoPlaceholder.Link = new Placeholder.Types.Link
            {
                LinkType = type,
                LinkSource = source
            };

        private static Placeholder.Types.Unlink Unlink(this Placeholder protoPlaceholder) => protoPlaceholder.Unlink = new Placeholder.Types.Unlink();
    }
}
