/*
 * Declares two small link contracts. One is a countdown source with a settable SourceType. The
 * other is a file feed link with a read-only relative source file and commands to open its
 * location, add a file source or open the file.
 */
using ProPresenter.DO;
using ProPresenter.DO.Slide.Links;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.Reporting;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Editor.Links;

public interface ICountdownSourceVM
{
    ProPresenter.DO.Slide.Links.SourceType Source { get; set; }
}

public interface IFileFeedLinkVM : INotifyPropertyChanged
{
    Pro.DO.Storage.RelativePath SourceFile { get; }
    ICommand OpenFileLocationCommand { get; }
    ICommand AddFileSourceCommand { get; }
    ICommand OpenFileCommand { get; }
}
