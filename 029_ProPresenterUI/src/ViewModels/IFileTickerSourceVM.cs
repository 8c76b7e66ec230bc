using System.Windows.Input;
using Pro.DO.Storage;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Edits the file source of the ticker link it is given.
    /// </summary>
    public interface IFileTickerSourceVM
    {
        TickerLinkedObject TickerLinkedObject { get; set; }

        RelativePath SourceFile { get; }

        ICommand OpenFileLocationCommand { get; }
        ICommand AddFileSourceCommand { get; }
        ICommand OpenFileCommand { get; }
    }
}
