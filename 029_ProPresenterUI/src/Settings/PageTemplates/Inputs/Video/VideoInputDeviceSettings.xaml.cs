/*
 * Plain code-behind for the video input device settings; it only loads the XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video;

/// <summary>
/// Interaction logic for VideoInputDeviceSettings.xaml
/// </summary>
public partial class VideoInputDeviceSettings : UserControl
{
    public VideoInputDeviceSettings()
    {
        InitializeComponent();
    }
}
