/*
 * Invokes the audio inputs view model's GotFocusCommand when the view gets focus or its visibility
 * changes, but only while the view is visible.
 */
using System.Windows;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using Pro.UI.Utility;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio
{
    /// <summary>
    /// Interaction logic for AudioInputsView.xaml
    /// </summary>
    public partial class AudioInputsView : UserControl
    {
        public AudioInputsView()
        {
            InitializeComponent();

            GotFocus        += AudioInputsView_GotFocus;
            // A visibility change counts too, so becoming visible runs the command even if focus
            // never moves. Becoming hidden also raises this event, but the IsVisible check below
            // filters it out.
            IsVisibleChanged += AudioInputsView_IsVisibleChanged;
        }

        private void AudioInputsView_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            OnGotFocus();
        }

        private void AudioInputsView_GotFocus(object sender, RoutedEventArgs e)
        {
            OnGotFocus();
        }

        private void OnGotFocus()
        {
            // This check also drops GotFocus events that arrive while the view is hidden.
            if (IsVisible)
            {
                if (DataContext is IAudioInputsSettingsVM viewModel)
                {
                    viewModel.GotFocusCommand?.Invoke();
                }
            }
        }
    }
}
