/*
 * Exposes editing state for one template slide: its name, its background color and whether that
 * color is used, its media action and transport media. It also provides commands to add, remove,
 * choose or locate the media.
 */
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Commands;
using ProPresenter.UI.Controls;
using Pro.Common;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Reporting;
using Pro.UI;
using Pro.UI.Components;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Pro.Common.Components;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ITemplateSlideInspectorVM : INotifyPropertyChanged
{
    EditMode EditMode { get; set; }
    TemplateSlide SelectedTemplate { get; set; }
    MediaAction MediaAction { get; }
    string Name { get; set; }
    /// <summary>
    /// Both values are settable, and Color here is the WPF System.Windows.Media.Color through the
    /// alias in the using directives.
    /// </summary>
    bool UseBackgroundColor { get; set; }
    Color BackgroundColor { get; set; }

    /// <summary>
    /// Takes a ColorPair and is separate from the BackgroundColor setter.
    /// </summary>
    ICommand<ColorPair> ColorChangeFinishedCommand { get; }
    ICommand AddMediaActionCommand { get; }
    ICommand RemoveMediaActionCommand { get; }
    ICommand ChooseGraphicMediaFileCommand { get; }
    ICommand ShowInFileExplorerCommand { get; }
    
    ITransportMedia TransportMedia { get; }
}
