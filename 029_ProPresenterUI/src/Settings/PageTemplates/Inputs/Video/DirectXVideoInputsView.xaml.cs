/*
 * Plain code-behind for the video inputs view; its constructor only loads the XAML-defined
 * content.
 */
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video;

/// <summary>
/// Interaction logic for DirectXVideoInputsView.xaml
/// </summary>
public partial class DirectXVideoInputsView : UserControl
{
    public DirectXVideoInputsView()
    {
        InitializeComponent();
    }
}
