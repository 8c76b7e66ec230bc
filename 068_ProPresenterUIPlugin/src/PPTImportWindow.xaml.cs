/*
 * Four import choices, visible only inside this assembly, numbered implicitly so
 * ImportAsPowerPoint is 0.
 */
namespace ProPresenter.UI.Plugin
{
    internal enum RVImportPowerPointTypes
    {
        ImportAsPowerPoint,
        ImportAsPro,
        ImportAsImagesAndText,
        ImportAsText
    }
}
