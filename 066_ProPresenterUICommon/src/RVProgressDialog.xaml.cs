/*
 * Shows a modal dialog that tracks a BackgroundWorker handed in by the static helpers before
 * ShowDialog. On load it subscribes to the worker's progress and completion events, making the bar
 * determinate only when progress is reported and hiding Cancel when cancellation isn't supported.
 * Completion sets the bar to 100, closes the window and arms a one-shot timer whose callback
 * closes it again on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;



namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Interaction logic for RVProgressDialog.xaml
    /// </summary>
    public partial class RVProgressDialog : RVWindow
    {
        /// <summary>
        /// Created on completion and disposed and cleared by its own callback.
        /// </summary>
        private System.Threading.Timer removePopUpTimer;

        /// <summary>
        /// Must be assigned before the window loads, since the Loaded handler dereferences it.
        /// </summary>
        public BackgroundWorker backgroundWorker;

        public RVProgressDialog()
        {
            InitializeComponent();
            SetupOwnerToMainWindow(this);
            Loaded += RVProgressDialog_Loaded;

        }

        public static void ShowProgressDialog(BackgroundWorker backgroundWorker)
        {
            var pd = new RVProgressDialog();
            pd.backgroundWorker = backgroundWorker;
            pd.ShowDialog();
        }

        public static void ShowProgressDialog(BackgroundWorker backgroundWorker, Window owner)
        {
            var pd = new RVProgressDialog();
            pd.backgroundWorker = backgroundWorker;
            pd.Owner = owner;
            pd.ShowDialog();
        }

        private void RVProgressDialog_Loaded(object sender, RoutedEventArgs e)
        {
            
            if (this.backgroundWorker.WorkerReportsProgress)
            {
                this.backgroundWorker.ProgressChanged += this.BackgroundWorker_ProgressChanged;
                WorkerProgressBar.IsIndeterminate = false;
            }

            if (!this.backgroundWorker.WorkerSupportsCancellation)
            {
                CancelButton.Visibility = System.Windows.Visibility.Collapsed;
            }

            this.backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            // A worker that finished before Loaded ran won't raise its completed event again, so
            // completion is simulated with empty arguments to let the dialog close.
            if (!this.backgroundWorker.IsBusy)
            {
                BackgroundWorker_RunWorkerCompleted(this.backgroundWorker, new RunWorkerCompletedEventArgs(null, null, false));
            }
        }

        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            WorkerProgressBar.Value = e.ProgressPercentage;
            // Status text changes only when UserState is a string; other values leave it as is.
            string progressText = e.UserState as string;
            if (progressText != null)
            {
                StatusTextBlock.Text = progressText;
            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            StatusTextBlock.Text = "Finished.";
            WorkerProgressBar.IsIndeterminate = false;
            WorkerProgressBar.Value = 100;

            // A period of -1 ms disables repeats, so the callback fires once, 3 seconds later.
            removePopUpTimer = new System.Threading.Timer(CloseProgressPopUp_TimerCallback, null, TimeSpan.FromSeconds(3), TimeSpan.FromMilliseconds(-1));
            this.Close();
        }

        void CloseProgressPopUp_TimerCallback(object state)
        {
            // Timer callbacks run on a thread-pool thread, so Close is marshalled through the
            // window's dispatcher.
            this.Dispatcher.Invoke(new Action(CloseProgressPopUp));
            if (removePopUpTimer != null)
            {
                removePopUpTimer.Dispose();
                removePopUpTimer = null;
            }
        }

        void CloseProgressPopUp()
        {
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.backgroundWorker.WorkerSupportsCancellation)
            {
                // CancelAsync only requests cancellation; the dialog closes without waiting for
                // the worker to stop.
                this.backgroundWorker.CancelAsync();
            }
            this.CloseProgressPopUp();
        }
    }
}
