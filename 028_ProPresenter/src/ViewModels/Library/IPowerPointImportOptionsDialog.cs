/*
 * Shows ignore-background options and returns a nullable bool, so three outcomes are possible.
 */
namespace ProPresenter.ViewModels.Library;

public interface IPowerPointImportOptionsDialog
{
    bool? ShowIgnoreBackgroundOptions();
}
