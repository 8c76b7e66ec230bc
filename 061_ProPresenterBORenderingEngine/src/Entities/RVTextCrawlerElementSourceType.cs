/*
 * Text crawler source: typed text, a URL, or a file.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    public enum RVTextCrawlerElementSourceType
    {
        EnterText,
        LinkToURL,
        File
    }
}
