
/*
 * User control that shows the state of an update through three dependency properties, so its XAML
 * and the parent view can bind to them. The update status defaults to None, the download progress
 * defaults to 0.0, and the cancel command has no default. The constructor does nothing beyond
 * loading the markup.
 */
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Settings.PageTemplates.Integrations
{
    /// <summary>
    /// Interaction logic for ResiUpdateStatusControl.xaml
    /// </summary>
    public partial class ResiUpdateStatusControl : UserControl
    {
        public static readonly DependencyProperty UpdateStatusProperty = DependencyProperty.Register("UpdateStatus", typeof(UpdateStatusInternal), typeof(ResiUpdateStatusControl), new PropertyMetadata(UpdateStatusInternal.None));

        /// <summary>
        /// The progress is a plain double with no coercion or range check, so whatever scale the
        /// bound source uses reaches the markup unchanged.
        /// </summary>
        public static readonly DependencyProperty DownloadProgressProperty = DependencyProperty.Register("DownloadProgress", typeof(double), typeof(ResiUpdateStatusControl), new PropertyMetadata(0.0));

        /// <summary>
        /// This is registered without metadata, so the command stays null until something sets it
        /// or binds to it.
        /// </summary>
        public static readonly DependencyProperty CancelDownloadCommandProperty = DependencyProperty.Register("CancelDownloadCommand", typeof(ICommand), typeof(ResiUpdateStatusControl));

        public UpdateStatusInternal UpdateStatus
        {
            get => (UpdateStatusInternal)GetValue(UpdateStatusProperty);
            set => SetValue(UpdateStatusProperty, value);
        }

        public double DownloadProgress
        {
            get => (double)GetValue(DownloadProgressProperty);
            set => SetValue(DownloadProgressProperty, value);
        }

        public ICommand CancelDownloadCommand
        {
            get => (ICommand)GetValue(CancelDownloadCommandProperty);
            set => SetValue(CancelDownloadCommandProperty, value);
        }

        public ResiUpdateStatusControl() => InitializeComponent();
    }
}
