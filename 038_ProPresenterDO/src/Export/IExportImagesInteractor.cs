/*
 * Supplies a default export name, checks availability and runs an image export.
 */
namespace ProPresenter.DO.Export;

    public interface IExportImagesInteractor
    {
        string GetInitialExportName();
        bool CanExecute();
        void Execute(IExportImageSettings settings);
    }
