/*
 * Cue link actions: ignore, three download variants, or upload.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVPCOItemCueLinkAction
    {
        Ignore,
        Download,
        Download_Overwrite,
        Download_Copy,
        Upload
    }
}
