/*
 * Plain code-behind for the audio mode selector; its constructor only loads the XAML-defined
 * content.
 */
using Pro.Common;
using Pro.DO.Audio;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio;

public partial class AudioModeSelector : UserControl
{
    public AudioModeSelector()
    {
        InitializeComponent();
    }
}
