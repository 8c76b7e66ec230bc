/*
 * Code-behind for the live video fill inspector. It exposes the available inputs, the live video
 * media being edited and a setup command as dependency properties for its XAML to bind to, and it
 * holds no other state.
 */
namespace ProPresenter.UI.SlideEditor.Inspectors.Fills
{
    using ProPresenter.DO.LiveVideo;
    using ProPresenter.DO.Media;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for LiveVideo.xaml
    /// </summary>
    public partial class LiveVideo : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the value is null until a binding or caller sets it.
        /// </summary>
        public static readonly DependencyProperty AvailableInputsProperty =
            DependencyProperty.Register(nameof(AvailableInputs), typeof(LiveVideoInputCollection), typeof(LiveVideo));

        public LiveVideoInputCollection AvailableInputs
        {
            get { return (LiveVideoInputCollection)this.GetValue(AvailableInputsProperty); }
            set { this.SetValue(AvailableInputsProperty, value); }
        }

        public static readonly DependencyProperty LiveVideoMediaProperty =
            DependencyProperty.Register(nameof(LiveVideoMedia), typeof(LiveVideoMedia), typeof(LiveVideo));

        public LiveVideoMedia LiveVideoMedia
        {
            get { return (LiveVideoMedia)this.GetValue(LiveVideoMediaProperty); }
            set { this.SetValue(LiveVideoMediaProperty, value); }
        }

        public static readonly DependencyProperty OpenSetupCommandProperty =
            DependencyProperty.Register(nameof(OpenSetupCommand), typeof(ICommand), typeof(LiveVideo));

        public ICommand OpenSetupCommand
        {
            get { return (ICommand)this.GetValue(OpenSetupCommandProperty); }
            set { this.SetValue(OpenSetupCommandProperty, value); }
        }

        public LiveVideo()
        {
            this.InitializeComponent();

            // Showing or hiding the control makes WPF re-run CanExecute on all commands, so
            // controls bound to OpenSetupCommand update their enabled state right away instead of
            // waiting for the next input event.
            IsVisibleChanged += (s, e) =>
            {
                CommandManager.InvalidateRequerySuggested();
            };
        }
    }
}
