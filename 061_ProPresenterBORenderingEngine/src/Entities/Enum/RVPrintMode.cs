/*
 * Chooses between print preview and actual printing.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVPrintMode
    {
        Preview,
        Print
    };
}
