/*
 * Converts each main-view analytics event into an Event by passing ProtoEventExtensions.Build a
 * lambda that goes through UI, then MainView, then one helper for that view. Every Serialize
 * overload forwards only the event's Source. The helpers differ only in which MainView field they
 * fill and which conversion they apply to that source. Each helper's body is an assignment
 * expression, so it stores the new message on the parent and returns that same instance in one
 * step.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoMainViewEventExtensions
    {
        #region External API

        /// <summary>
        /// Show fills MainView.Show rather than an editor field, so a plain main-view shown event
        /// is recorded apart from the editor events below.
        /// </summary>
        public static Event Serialize(this MainViewShownEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().Show(@event.Source));

        public static Event Serialize(this MainViewPresentationEditorEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().PresentationEditor(@event.Source));

        public static Event Serialize(this MainViewReflowEditorEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().ReflowEditor(@event.Source));

        public static Event Serialize(this MainViewBibleEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().Bible(@event.Source));

        public static Event Serialize(this MainViewStageEditorEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().StageEditor(@event.Source));

        public static Event Serialize(this MainViewThemeEditorEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().ThemeEditor(@event.Source));

        public static Event Serialize(this MainViewCopyrightEditorEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().CopyrRightEditor(@event.Source));

        public static Event Serialize(this MainViewPropsEditorEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().PropsEditor(@event.Source));

        public static Event Serialize(this MainViewMaskEditorEvent @event) => ProtoEventExtensions.Build(e => e.UI().MainView().MaskEditor(@event.Source));

        #endregion

        #region Helper methods

        /// <summary>
        /// Assigning replaces any Show already on protoMainView. The returned value is the new Show
        /// now stored there, with its nested Shown holding the converted source.
        /// </summary>
        private static MainView.Types.Show Show(this MainView protoMainView, MainViewSource source) =>
            protoMainView.Show = new MainView.Types.Show
            {
                Shown = new MainView.Types.Show.Types.Shown
                {
                    Source = source.ToProtoMainViewShownSource()
                }
            };

        /// <summary>
        /// Every editor helper below has this shape: a new editor message, a nested Shown, and a
        /// Source converted by a conversion named for that editor. Adding a view therefore means a
        /// new helper, a new conversion and a new Serialize overload.
        /// </summary>
        private static MainView.Types.PresentationEditor PresentationEditor(this MainView protoMainView, MainViewSource source) =>
            protoMainView.PresentationEditor = new MainView.Types.PresentationEditor
            {
                Shown = new MainView.Types.PresentationEditor.Types.Shown
                {
                    Source = source.ToProtoMainViewPresentationEditorSource()
                }
            };

        private static MainView.Types.ReflowEditor ReflowEditor(this MainView protoMainView, MainViewSource source) =>
            protoMainView.ReflowEditor = new MainView.Types.ReflowEditor
            {
                Shown = new MainView.Types.ReflowEditor.Types.Shown
                {
                    Source = source.ToProtoMainViewReflowEditorShownSource()
                }
            };

        private static MainView.Types.Bible Bible(this MainView protoMainView, MainViewSource source) =>
            protoMainView.Bible = new MainView.Types.Bible
            {
                Shown = new MainView.Types.Bible.Types.Shown
                {
                    Source = source.ToProtoMainViewBibleShownSource()
                }
            };

        private static MainView.Types.StageEditor StageEditor(this MainView protoMainView, MainViewSource source) =>
            protoMainView.StageEditor = new MainView.Types.StageEditor
            {
                Shown = new MainView.Types.StageEditor.Types.Shown
                {
                    Source = source.ToProtoMainViewStageEditorSource()
                }
            };

        private static MainView.Types.ThemeEditor ThemeEditor(this MainView protoMainView, MainViewSource source) =>
            protoMainView.ThemeEditor = new MainView.Types.ThemeEditor
            {
                Shown = new MainView.Types.ThemeEditor.Types.Shown
                {
                    Source = source.ToProtoMainViewThemeEditorSource()
                }
            };

        private static MainView.Types.CopyrightEditor CopyrRightEditor(this MainView protoMainView, MainViewSource source) =>
            protoMainView.CopyrightEditor = new MainView.Types.CopyrightEditor
            {
                Shown = new MainView.Types.CopyrightEditor.Types.Shown
                {
                    Source = source.ToProtoMainViewCopyRightEditorSource()
                }
            };

        private static MainView.Types.PropsEditor PropsEditor(this MainView protoMainView, MainViewSource source) =>
            protoMainView.PropsEditor = new MainView.Types.PropsEditor
            {
                Shown = new MainView.Types.PropsEditor.Types.Shown
                {
                    Source = source.ToProtoMainViewPropsEditorSource()
                }
            };

        /// <summary>
        /// Like the others, this discards any MaskEditor already present on protoMainView by
        /// assigning a fresh one before returning it.
        /// </summary>
        private static MainView.Types.MaskEditor MaskEditor(this MainView protoMainView, MainViewSource source) =>
            protoMainView.MaskEditor = new MainView.Types.MaskEditor
            {
                Shown = new MainView.Types.MaskEditor.Types.Shown
                {
                    Source = source.ToProtoMainViewMaskEditorSource()
                }
            };

        #endregion
    }
}
