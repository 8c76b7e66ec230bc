/*
 * Turns sticker actions into analytics events: each public method wraps its arguments in a private
 * immutable record and hands it to EventPublisher.Publish. Each record implements IAnalyticEvent
 * and builds its protobuf message in Serialize by setting one field on the envelope that
 * ProtoEventExtensions.Build creates. Enum arguments are stored as given and are translated to
 * proto values only inside Serialize.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Analytics.Events.Stickers
{
    public class StickerAnalyticEventsPublisher : IStickerAnalyticEventsPublisher
    {
        /// <inheritdoc />
        public void Opened()
        {
            EventPublisher.Publish(new StickersOpenedEvent());
        }

        /// <inheritdoc />
        public void Applied(string stickerId, string stickerName, string collection,
            StickerDiscoveryMethod discoveryMethod, string slideId, EditMode editMode)
        {
            // The four strings are copied into the proto message as they are, so they must be
            // non-null by the time Serialize runs, because generated protobuf string setters
            // reject null.
            EventPublisher.Publish(
                new StickerAppliedEvent(stickerId, stickerName, collection, discoveryMethod, slideId, editMode));
        }

        /// <inheritdoc />
        public void Modified(StickerModification modification)
        {
            EventPublisher.Publish(new StickerModifiedEvent(modification));
        }

        /// <summary>
        /// Analytics event published when the Stickers panel is opened.
        /// </summary>
        private sealed record StickersOpenedEvent : IAnalyticEvent
        {
            /// <summary>
            /// StickersOpened has no fields, so the event is identified only by which envelope
            /// field is set.
            /// </summary>
            public IMessage Serialize() => ProtoEventExtensions.Build(e =>
                e.UiStickersOpened = new RVProtoData.Analytics.ProContent.Types.StickersOpened());
        }

        /// <summary>
        /// Analytics event published when a sticker is applied to a slide.
        /// </summary>
        private sealed record StickerAppliedEvent(
            string StickerId,
            string StickerName,
            string Collection,
            StickerDiscoveryMethod DiscoveryMethod,
            string SlideId,
            EditMode EditMode) : IAnalyticEvent
        {
            /// <summary>
            /// A discovery method other than Search, Collection, Browse or Featured becomes
            /// Unspecified. ApplicationContext comes from the source-generated mapping declared on
            /// StickerApplicationContextExtensions.
            /// </summary>
            public IMessage Serialize() => ProtoEventExtensions.Build(e =>
                e.StickerApplied = new RVProtoData.Analytics.ProContent.Types.StickerApplied
                {
                    StickerId = StickerId,
                    StickerName = StickerName,
                    Collection = Collection,
                    DiscoveryMethod = DiscoveryMethod.ToProto(),
                    SlideId = SlideId,
                    ApplicationContext = StickerApplicationContextExtensions.ToApplicationContext(EditMode)
                });
        }

        /// <summary>
        /// Analytics event published when a property is modified on a sticker.
        /// </summary>
        private sealed record StickerModifiedEvent(
            StickerModification Modification) : IAnalyticEvent
        {
            /// <summary>
            /// Any modification other than PlaybackMode or Size is serialized as Unknown.
            /// </summary>
            public IMessage Serialize() => ProtoEventExtensions.Build(e =>
                e.StickerModified = new RVProtoData.Analytics.ProContent.Types.StickerModified
                {
                    Modification = Modification.ToProto()
                });
        }
    }
}
