using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.Common;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    public partial class RVErrorDialog : RVWindow
    {
        #region Constructors

        /// <summary>
        /// Constructor for RVErrorDialog
        /// </summary>
        public RVErrorDialog()
        {
            InitializeComponent();

            // With an empty stack, CreateCrashReport saves nothing unless the caller sets
            // ErrorStack.
            ErrorStack = string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets error stack
        /// </summary>
        public string ErrorStack { get; set; }

        /// <summary>
        /// Gets or sets error type
        /// </summary>
        public string ErrorType { get; set; }

        #endregion

        #region Event Actions
        
        /// <summary>
        /// Opens the crash log dialog window.
        /// </summary>
        private void OpenCrashLogDialog()
        {

            RVCrashReporterDialog rvExceptionReportDialog = new RVCrashReporterDialog();

            RVCrashInfo crashInfo = RVCrashInfo.CrashInfo;

            if (crashInfo!= null)
            {
                // The crash info feeds the Name, EMail, PhoneNo and ErrorDescription bindings. The
                // dialog is shown only when crash info exists.
                rvExceptionReportDialog.DataContext = crashInfo;
                rvExceptionReportDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Creates crash report
        /// </summary>
        private void CreateCrashReport()
        {
            // Both null and empty stacks are skipped.
            if (ErrorStack!= null && !ErrorStack.Equals(string.Empty))
            {
                RVCrashInfo crashInfo = new RVCrashInfo(ErrorStack);
                crashInfo.ErrorType = ErrorType;
                crashInfo.Save();
            }
        }

        /// <summary>
        /// Handles click event of ignore button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IgnoreButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Handles click event of report button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportButton_Click(object sender, RoutedEventArgs e)
        {
            // Hidden first so it does not sit behind the modal report dialog. It closes after that
            // dialog returns.
            this.Hide();

            // The info is saved before the report dialog opens, because that dialog reads
            // RVCrashInfo.CrashInfo.
            CreateCrashReport();
            OpenCrashLogDialog();

            this.Close();
        }

        /// <summary>
        /// Handles click event of relaunch button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RelaunchButton_Click(object sender, RoutedEventArgs e)
        {
            // creating crash report
            CreateCrashReport();
            // Saving must come before Restart, which shuts this process down.
            System.Windows.Forms.Application.Restart();
        }

        #endregion
    }
}
