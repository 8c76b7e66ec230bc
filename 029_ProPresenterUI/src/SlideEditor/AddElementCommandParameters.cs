    /*
     * Holds the optional settings for adding an element in the slide editor: a shape, text and
     * source modes, a screen arrangement, timer data, and marker and group types. It has no logic.
     * The enum options are nullable, so a caller can leave any of them unset as null.
     */
    using ProPresenter.DO.OutputConfiguration;
    using ProPresenter.DO.Slide.Custom.Elements.Shapes;
    using ProPresenter.DO.Slide.Links;
    using ProPresenter.DO.Slide.Links.Text.Slide;
    using ProPresenter.DO.Timer;
    using ProPresenter.UI.ViewModels.Editor;

    namespace ProPresenter.UI.SlideEditor
    {
        public class AddElementCommandParameters
        {
            public ShapeType? NewShape { get; set; }

            public SlideMenuTextMode? SlideMenuTextMode { get; set; }

            public SlideTargetSourceMode? SlideTargetSourceMode { get; set; }

            public ScreenArrangementBase ScreenArrangementBase { get; set; }

            public TimerData TimerData { get; set; }

            public PlaybackMarkerIdentifierType? PlaybackMarkerIdentifierType { get; set; }

            public GroupSourceType? GroupSourceType { get; set; }

            /// <summary>
            /// This one is not nullable; it starts as None until a caller sets another source.
            /// </summary>
            public InsertEditorObjectSourceType InsertionSource { get; set; } = InsertEditorObjectSourceType.None;
    }
}
