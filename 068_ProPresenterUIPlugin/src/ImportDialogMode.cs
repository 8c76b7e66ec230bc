/*
 * Four dialog modes with explicit values; CopiedText is 0, so it is the default.
 */
namespace ProPresenter.UI.Plugin
{
    public enum ImportDialogMode
    {
        CopiedText = 0,
        ImportFile = 1,
        NewFile = 2,
        Normal = 3,
    }
}
