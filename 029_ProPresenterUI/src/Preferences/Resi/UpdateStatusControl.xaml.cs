/*
 * User control with three bindable dependency properties: an UpdateStatus, a download progress
 * value and a cancel command, which its XAML uses to show an update's state and offer cancelling.
 * Each is registered without metadata, so each starts at its type's default, with progress at 0.0.
 */
using ProPresenter.DO.Resi;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Preferences.Resi
{
    /// <summary>
    /// Interaction logic for UpdateStatusControl.xaml
    /// </summary>
    public partial class UpdateStatusControl : UserControl
    {
        #region UpdateStatus property

        public static readonly DependencyProperty UpdateStatusProperty = DependencyProperty.Register(
            "UpdateStatus", typeof(UpdateStatus), typeof(UpdateStatusControl)
        );

        public UpdateStatus UpdateStatus
        {
            // The CLR wrappers only forward to GetValue and SetValue; bindings and XAML skip them,
            // so logic added here would not run.
            get => (UpdateStatus)GetValue(UpdateStatusProperty);
            set => SetValue(UpdateStatusProperty, value);
        }

        #endregion

        #region DownloadProgress property

        /// <summary>
        /// No coercion or validation callback is registered, so any double is accepted as progress.
        /// </summary>
        public static readonly DependencyProperty DownloadProgressProperty = DependencyProperty.Register(
            "DownloadProgress", typeof(double), typeof(UpdateStatusControl)
        );

        public double DownloadProgress
        {
            get => (double)GetValue(DownloadProgressProperty);
            set => SetValue(DownloadProgressProperty, value);
        }

        #endregion

        #region CancelDownloadCommand property

        public static readonly DependencyProperty CancelDownloadCommandProperty =
            DependencyProperty.Register(
                "CancelDownloadCommand", typeof(ICommand), typeof(UpdateStatusControl));

        public ICommand CancelDownloadCommand
        {
            get => (ICommand)GetValue(CancelDownloadCommandProperty);
            set => SetValue(CancelDownloadCommandProperty, value);
        }

        #endregion

        public UpdateStatusControl()
        {
            InitializeComponent();
        }
    }
}
