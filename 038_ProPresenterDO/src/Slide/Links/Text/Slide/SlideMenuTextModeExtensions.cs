namespace ProPresenter.DO.Slide.Links.Text.Slide
{
    public static class SlideMenuTextModeExtensions
    {
        /// <summary>
        /// The slide text a menu choice links to. Text with chords links the slide's text; the
        /// chords are a setting of the element.
        /// </summary>
        public static SlideTextSourceMode ToSlideTextSourceMode(this SlideMenuTextMode mode) => mode switch
        {
            SlideMenuTextMode.Notes => SlideTextSourceMode.Notes,
            SlideMenuTextMode.ElementMatch => SlideTextSourceMode.ElementMatch,
            _ => SlideTextSourceMode.TextOnly
        };
    }
}
