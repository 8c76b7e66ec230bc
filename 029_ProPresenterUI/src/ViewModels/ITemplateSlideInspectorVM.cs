/*
 * Defines what a template-slide inspector binds to for one settable SelectedTemplate under a
 * settable EditMode. This covers its Name, a UseBackgroundColor flag beside BackgroundColor, a
 * read-only MediaAction and TransportMedia, and commands to add or remove the media action, choose
 * a graphic file and show it in the file explorer. ColorChangeFinishedCommand takes a ColorPair,
 * giving color changes a path apart from the BackgroundColor setter.
 */
namespace ProPresenter.UI.ViewModels
{
    using Commands;
    using DO;
    using DO.Actions;
    using DO.Media;
    using DO.Themes;
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Windows.Media;
    using Pro.Common.Utility;
    using Pro.UI.Components;

    /// <summary>
    /// Name, UseBackgroundColor and BackgroundColor are settable for two-way binding, while
    /// MediaAction and TransportMedia have getters only. Every member raises PropertyChanged
    /// through the inherited interface.
    /// </summary>
    public interface ITemplateSlideInspectorVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="TemplateSlideInspectorVM.EditMode"/>
        EditMode EditMode { get; set; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.SelectedTemplate"/>
        TemplateSlide SelectedTemplate { get; set; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.MediaAction"/>
        MediaAction MediaAction { get; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.Name"/>
        string Name { get; set; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.UseBackgroundColor"/>
        bool UseBackgroundColor { get; set; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.BackgroundColor"/>
        Color BackgroundColor { get; set; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.ColorChangeFinishedCommand"/>
        ICommand<ColorPair> ColorChangeFinishedCommand { get; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.AddMediaActionCommand"/>
        ICommand AddMediaActionCommand { get; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.RemoveMediaActionCommand"/>
        ICommand RemoveMediaActionCommand { get; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.ChooseGraphicMediaFileCommand"/>
        ICommand ChooseGraphicMediaFileCommand { get; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.ShowInFileExplorerCommand"/>
        ICommand ShowInFileExplorerCommand { get; }

        /// <inheritdoc cref="TemplateSlideInspectorVM.TransportMedia"/>
        ITransportMedia TransportMedia { get; }
    }
}
