/*
 * Contract for playlist templates. It offers two ICollectionView views over the templates, single
 * and multiple selection of item view models, and commands to save a playlist as a template, edit
 * templates and delete one.
 */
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

        ICommand<Playlist<Cues.ProPresenterCue>> SaveAsTemplateCommand { get; }
        ICommand EditTemplatesCommand { get; }
        ICommand DeleteTemplateCommand { get; }
    }

    /// <summary>
    /// Wraps one GeneralPlaylist template. The template reference is read-only, while Name can be
    /// set.
    /// </summary>
    public interface IPlaylistTemplateItemVM
    {
        GeneralPlaylist Template { get; }
        string Name { get; set; }
    }
}
