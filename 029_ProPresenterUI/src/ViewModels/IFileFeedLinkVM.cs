/*
 * Bindable contract for a file feed link, exposing its source file path and commands to add, open
 * or reveal the file.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.DO.Storage;

namespace ProPresenter.UI.ViewModels
{
    public interface IFileFeedLinkVM : INotifyPropertyChanged
    {
        RelativePath SourceFile { get; }
        ICommand OpenFileLocationCommand { get; }
        ICommand AddFileSourceCommand { get; }
        ICommand OpenFileCommand { get; }
    }
}
