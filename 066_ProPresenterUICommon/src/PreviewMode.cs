namespace ProPresenter.UI.Common
{
    /// <summary>
    /// How a collection of slides is shown: as thumbnails (the default) or as a detail grid.
    /// </summary>
    public enum PreviewMode
    {
        Thumbnail,
        Detail
    }
}
