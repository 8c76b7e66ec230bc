/*
 * Exposes playlist templates through two collection views, with single and multiple selection,
 * plus commands to save a playlist as a template, edit templates and delete one.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using Pro.UI.Components;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IPlaylistTemplateCollectionVM : INotifyPropertyChanged
    {
        ICollectionView Templates { get; }
        ICollectionView TemplatesView { get; }
        IPlaylistTemplateItemVM SelectedTemplate { get; }
        ObservableCollection<IPlaylistTemplateItemVM> SelectedTemplates { get; }
        ICommand<Playlist<ProPresenterCue>> SaveAsTemplateCommand { get; }
        ICommand EditTemplatesCommand { get; }
        ICommand DeleteTemplateCommand { get; }
    }
}
