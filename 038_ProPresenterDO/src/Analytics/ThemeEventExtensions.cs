/*
 * Converts toolbar theme analytics events into protobuf analytics Events under the UI, Toolbar and
 * Theme messages. Each Serialize gives ProtoEventExtensions.Build a chain in which Toolbar() and
 * Theme() each create, attach and return a new message. The last step sets either an empty Shown
 * marker or an Applied message naming what the theme was applied to.
 */
namespace ProPresenter.DO.Analytics
{
    public static class ThemeEventExtensions
    {
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(this ThemeShowEvent @event)
            => ProtoEventExtensions.Build(e => e.UI().Toolbar().Theme().Shown(@event));
        
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(this ThemeAppliedEvent @event)
            => ProtoEventExtensions.Build(e => e.UI().Toolbar().Theme().Applied(@event));

        /// <summary>
        /// Each call replaces any Toolbar already on the UI message, so a chain always builds
        /// exactly one path.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar Toolbar(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI protoUI)
            => protoUI.Toolbar = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar();

        /// <summary>
        /// Likewise attaches a fresh Theme to the Toolbar and returns it for the leaf step.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme Theme(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar protoToolbar)
            => protoToolbar.Theme = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme();

        /// <summary>
        /// Shown is an empty marker message; its presence alone records that the theme panel was
        /// shown.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Shown Shown(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme theme,
            ThemeShowEvent @event)
            => theme.Shown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Shown();

        /// <summary>
        /// Every switch arm both assigns theme.Applied and yields it, so the field is always set.
        /// SlideSelection maps to Slide and PresentationSelection to Presentation; any other target
        /// becomes Unknown instead of throwing.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Applied Applied(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme theme,
            ThemeAppliedEvent @event)
            => @event.Target switch
            {
                ThemeAppliedTargetEnum.SlideSelection => theme.Applied = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Applied
                {
                    Target = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Applied.Types.Target.Slide
                },
                ThemeAppliedTargetEnum.PresentationSelection => theme.Applied = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Applied
                {
                    Target = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Applied.Types.Target.Presentation
                },
                _ => theme.Applied = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Applied
                {
                    Target = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Toolbar.Types.Theme.Types.Applied.Types.Target.Unknown
                }
            };

    }
}
