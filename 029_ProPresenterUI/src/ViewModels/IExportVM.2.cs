/*
 * Declares a single command for exporting to images.
 */
using System.Windows.Input;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels;

public interface IExportVM
{
	ICommand ExportToImagesCommand { get; }
}
