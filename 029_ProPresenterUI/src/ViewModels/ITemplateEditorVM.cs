/*
 * Extends the slide editor contract for template editing. It adds a read-only ThemeCollection, a
 * settable current Theme and a read-only SelectedTemplate, plus an ObservableCollection of
 * SlideContainers whose adds and removes raise CollectionChanged for bound item controls.
 */
namespace ProPresenter.UI.ViewModels
{
    using DO.Themes;
    using SlideEditor;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    public interface ITemplateEditorVM : ISlideEditorVM, INotifyPropertyChanged
    {
        /// <inheritdoc cref="TemplateEditorVM.Themes"/>
        ThemeCollection Themes { get; }

        /// <inheritdoc cref="TemplateEditorVM.Theme"/>
        Theme Theme { get; set; }

        /// <inheritdoc cref="TemplateEditorVM.SelectedTemplate"/>
        TemplateSlide SelectedTemplate { get; }

        /// <inheritdoc cref="TemplateEditorVM.SlideContainers"/>
        ObservableCollection<SlideContainerBase> SlideContainers { get; }
    }
}
