/*
 * Plain code-behind for the audio input settings layout; its constructor only loads the
 * XAML-defined content.
 */
using Pro.DO.Audio;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio;

/// <summary>
/// Interaction logic for AudioInputSettings.xaml
/// </summary>
public partial class AudioInputSettings : UserControl
{
    public AudioInputSettings()
    {
        InitializeComponent();
    }
}
