/*
 * Code-behind for the audio inputs page that notifies its view model when focus enters it and when
 * its visibility changes, sending both events through one check.
 */
using CommunityToolkit.Mvvm.Input;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio;

public partial class AudioInputsView : UserControl
{
    public AudioInputsView()
    {
        InitializeComponent();

        this.GotFocus += AudioInputsView_GotFocus;
        this.IsVisibleChanged += AudioInputsView_IsVisibleChanged;
    }

    private void AudioInputsView_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        OnGotFocus();
    }

    void AudioInputsView_GotFocus(object sender, RoutedEventArgs e)
    {
        OnGotFocus();
    }

    private void OnGotFocus()
    {
        // Visibility changes fire on hide as well as show, so this keeps the callback to the
        // moments when the view is visible.
        if(this.IsVisible)
        if(this.DataContext is IAudioInputsSettingsVM vm)
            vm.GotFocusCommand?.Invoke();
    }
}
