/*
 * Abstracts an image export confirmation behind one boolean-returning method.
 */
namespace ProPresenter.ViewModels;

public interface IExportImagesPrompt
{
    bool Confirm();
}
