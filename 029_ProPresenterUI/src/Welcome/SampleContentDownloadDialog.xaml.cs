/*
 * Dialog bound to a sample-content view model that closes itself once the model reports
 * downloading has stopped. However the window is closed, a download still running is cancelled.
 */
using Pro.Localization;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels.Welcome;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Welcome;

public partial class SampleContentDownloadDialog : ChromedWindow {
    public SampleContentDownloadDialog(ISampleContentVM viewModel) {
        DataContext = viewModel;
        InitializeComponent();

        // Unsubscribed in OnClosed so the model does not keep calling into a closed window.
        viewModel.PropertyChanged += OnViewModelPropertyChanged;
    }

    private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
        if (e.PropertyName == nameof(ISampleContentVM.IsDownloading)) {
            // Runs on each change of IsDownloading, and the close is queued on the dispatcher
            // rather than done inside the notification.
            if (DataContext is ISampleContentVM viewModel && !viewModel.IsDownloading) {
                // download finished ... close dialog
                Dispatcher.BeginInvoke(new Action(Close));
            }
        }
    }

    protected override void OnClosed(EventArgs e) {
        // stop any in-progress download
        if (DataContext is ISampleContentVM viewModel) {
            viewModel.PropertyChanged -= OnViewModelPropertyChanged;
            if (viewModel.IsDownloading) {
                viewModel.CancelDownloadCommand.Execute(null);
            }
        }
        base.OnClosed(e);
    }
}
