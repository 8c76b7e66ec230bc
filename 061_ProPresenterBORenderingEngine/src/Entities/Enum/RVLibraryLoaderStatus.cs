/*
 * Library loading progress: not loaded, loading, loaded.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVLibraryLoaderStatus
    {
        NotLoaded,
        LoadingLibrary,
        LibraryLoaded
    }
}
