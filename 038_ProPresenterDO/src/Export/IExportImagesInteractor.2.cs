/*
 * Declares the image export entry point: an initial name, an availability check and execution with
 * settings.
 */
namespace ProPresenter.DO.Export {
  public interface IExportImagesInteractor {
    string GetInitialExportName();
    bool CanExecute();
    void Execute(IExportImageSettings settings);
  }
}
