
/*
 * Converts slide-label analytics events into protobuf analytics Event messages. Each public
 * Serialize hands ProtoEventExtensions.Build a lambda that walks from the root event through UI()
 * and Show() to a new SlideLabel message. It then sets exactly one leaf on that message: an empty
 * Shown, or a Change carrying the slide count and the source. The private helpers each create a
 * child message, store it on the parent and return it, so every chain builds one nested path per
 * event.
 */
namespace ProPresenter.DO.Analytics
{
    public static class ProtoSlideLabelEventExtensions
    {
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this SlideLabelShownEvent _)
            => ProtoEventExtensions.Build(e => e.UI().Show().SlideLabel()
                .Shown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel.Types.Shown());

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this SlideLabelChangedEvent @event)
            => ProtoEventExtensions.Build(e => e.UI().Show().SlideLabel()
                .Change(@event.SlidesAffected, @event.Source.ToSource()));

        /// <summary>
        /// Assigns a fresh SlideLabel on each call, replacing any earlier one on the same Show, and
        /// returns it so the caller can set the leaf.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel SlideLabel(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show protoShow)
            => protoShow.SlideLabel = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel();

        /// <summary>
        /// Copies the count and source as given; no range check is made on the count here.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel.Types.Change Change(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel protoSlideLabel,
            int numberOfSlides,
            Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel.Types.Change.Types.Source source)
            => protoSlideLabel.Change = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel.Types.Change
            {
                NumberOfSlides = numberOfSlides,
                Source = source
            };

        /// <summary>
        /// Only ContextMenu and Popover have a protobuf counterpart; any other value throws
        /// NotSupportedException instead of being sent with a default.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel.Types.Change.Types.Source ToSource(
            this SlideLabelChangeSource source)
            => source switch
            {
                SlideLabelChangeSource.ContextMenu => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel.Types.Change.Types.Source.ContextMenu,
                SlideLabelChangeSource.Popover => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Show.Types.SlideLabel.Types.Change.Types.Source.Popover,
                _ => throw new System.NotSupportedException(),
            };
    }
}
