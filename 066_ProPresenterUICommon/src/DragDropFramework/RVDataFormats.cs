namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// The formats the program's own drag data is offered under (see RVDataObject).
    /// </summary>
    public static class RVDataFormats
    {
        /// <summary>A list of DVD clip cues dragged from the DVD player.</summary>
        public const string DVDClipsList = "ProPresenter.DVDClipsList";

        /// <summary>Playlists dragged within the library.</summary>
        public const string RVPlayListCollection = "ProPresenter.RVPlayListCollection";

        /// <summary>Library items (presentations) dragged from the library.</summary>
        public const string RVLibraryItems = "ProPresenter.RVLibraryItems";
    }
}
