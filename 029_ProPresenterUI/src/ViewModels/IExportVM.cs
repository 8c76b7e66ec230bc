/*
 * Exposes a single untyped command that exports content to images.
 */
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Library;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels
{
    public interface IExportVM
    {
        ICommand ExportToImagesCommand { get; }
    }
}
