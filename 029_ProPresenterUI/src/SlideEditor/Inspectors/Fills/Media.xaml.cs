/*
 * Code-behind for the media fill inspector that exposes an edit command and a create-fill command
 * as bindable dependency properties for its XAML.
 */
namespace ProPresenter.UI.SlideEditor.Inspectors.Fills
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for Media.xaml
    /// </summary>
    public partial class Media : UserControl
    {
        public static readonly DependencyProperty EditMediaCommandProperty =
            DependencyProperty.Register(nameof(EditMediaCommand), typeof(ICommand), typeof(Media));

        public ICommand EditMediaCommand
        {
            get { return (ICommand)this.GetValue(EditMediaCommandProperty); }
            set { this.SetValue(EditMediaCommandProperty, value); }
        }

        public static readonly DependencyProperty CreateMediaFillCommandProperty =
            DependencyProperty.Register(nameof(CreateMediaFillCommand), typeof(ICommand), typeof(Media));

        public ICommand CreateMediaFillCommand
        {
            get { return (ICommand)this.GetValue(CreateMediaFillCommandProperty); }
            set { this.SetValue(CreateMediaFillCommandProperty, value); }
        }

        public Media()
        {
            InitializeComponent();

            // Each visibility change triggers a global CanExecute requery, so controls bound to
            // EditMediaCommand or CreateMediaFillCommand show the current state when the panel
            // appears; without it they could keep a stale enabled state until the next user input.
            IsVisibleChanged += (s, e) =>
            {
                CommandManager.InvalidateRequerySuggested();
            };
        }
    }
}
