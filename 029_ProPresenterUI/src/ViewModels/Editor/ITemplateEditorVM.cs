/*
 * Extends the slide editor contract with themes. It adds a settable current theme chosen from
 * Themes, a read-only selected template, and the slide containers.
 */
using ProPresenter.DO.Themes;
using ProPresenter.UI.SlideEditor;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ITemplateEditorVM : ISlideEditorVM, INotifyPropertyChanged
{
    ThemeCollection Themes { get; }
    Theme Theme { get; set; }
    TemplateSlide SelectedTemplate { get; }

    ObservableCollection<SlideContainerBase> SlideContainers { get; }
}
