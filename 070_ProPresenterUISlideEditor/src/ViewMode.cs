namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// What the main view shows: the slide grid of the playlist's presentations, or the slide
    /// editor on a slide, a template, a mask, a slide opened from elsewhere (external edit) or
    /// the RALVAVIA templates.
    /// </summary>
    public enum ViewMode
    {
        SlideGrid,
        SlideEditor,
        Template,
        Mask,
        ExternalEdit,
        RALVAVIA,
        RALVAVIACustomTemplate
    }
}
