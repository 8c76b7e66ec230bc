/*
 * Runs a migration on a background thread while a modal window shows its progress, then closes the
 * window when the work ends. The static entry point builds the window. The constructor copies the
 * version, library list and include flags from a finished library import popup into a new
 * migration controller, gives that controller the worker, and starts the worker. The entry call
 * returns only after the window has closed. Progress reports move the progress bar, and completion
 * closes the window unless the user closed it first, in which case the close handler has already
 * asked a running worker to cancel and released it.
 */
using System.Windows;
using System.ComponentModel;
using ProPresenter.BO.Common;
using ProPresenter.UI.Plugin.Communication;

namespace ProPresenter.UI.Plugin.MigrationAssistant
{
	/// <summary>
	/// Interaction logic for RVMigrationProgressPopup.xaml
	/// </summary>
	public partial class RVMigrationProgressPopup : Window
	{
		#region Members
		private RVMigrationLibraryImportPopup _libraryPopup;
		private RVMigrationController _migrationController;
		private BackgroundWorker _migrationWorker;
		/// <summary>
		/// Set by the Closed handler, so the completion handler does not call Close on a window
		/// that is already closed.
		/// </summary>
		private bool _closed;
		/// <summary>
		/// Set only as the last step of the worker's work, so an exception thrown by the conversion
		/// or the reload leaves it false.
		/// </summary>
		private bool _migrationCompleted;
		#endregion
		#region Properties
		public bool MigrationCompleted
		{
			get { return _migrationCompleted; }
		}
		public string ErrorString
		{
			get { return _migrationController.ErrorString; }
		}
		#endregion
		#region Public Class Methods
		public static RVMigrationProgressPopup PerformMigrationProgressPopup(RVMigrationLibraryImportPopup libraryPopup)
		{
			var popup = new RVMigrationProgressPopup(libraryPopup);
			popup.ShowDialog();
			return popup;
		}
		#endregion
		#region Constructor/Destructor
		private RVMigrationProgressPopup(RVMigrationLibraryImportPopup libraryPopup)
		{
			this.Closed += RVMigrationProgressPopup_Closed;
			InitializeComponent();

			_libraryPopup = libraryPopup;
			_migrationController = new RVMigrationController();
			_migrationController.ProVersion = _libraryPopup.Version;
			_migrationController.Libraries = _libraryPopup.Libraries;
			_migrationController.IncludeMedia = _libraryPopup.IncludeMedia;
			_migrationController.IncludePlaylist = _libraryPopup.IncludePlaylist;
			_migrationController.IncludeCloud = _libraryPopup.IncludeCloud;

			//Set up the worker
			_migrationWorker = new BackgroundWorker();
			_migrationWorker.WorkerReportsProgress = true;
			_migrationWorker.WorkerSupportsCancellation = true;
			_migrationWorker.DoWork += _migrationWorker_DoWork;
			_migrationWorker.RunWorkerCompleted += _migrationWorker_RunWorkerCompleted;
			_migrationWorker.ProgressChanged += _migrationWorker_ProgressChanged;

			// Handed over before RunWorkerAsync, so the controller already holds the worker when
			// DoWork begins.
			_migrationController.Worker = _migrationWorker;
			
			_migrationWorker.RunWorkerAsync();
		}
		#endregion
		#region Private Class Methods
		private void _migrationWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ProgressBar.Value = e.ProgressPercentage;
		}
		void RVMigrationProgressPopup_Closed(object sender, System.EventArgs e)
		{
			_closed = true;
			if(_migrationWorker != null)
			{
				if(_migrationWorker.IsBusy)
				{
					// CancelAsync only raises the worker's CancellationPending flag; DoWork itself
					// never reads it, so the conversion keeps running until it returns.
					_migrationWorker.CancelAsync();
				}
				_migrationWorker.Dispose();
				_migrationWorker = null;
			}
		}
		private void _migrationWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			_migrationController.PerformConversion();
			// The flag is copied from the import popup, and it decides whether shared data is
			// reloaded after the conversion.
			if (_libraryPopup.ConversionMode)
			{
				// now we need to reload the data
				CommunicationHelper.ReloadData();
			}
			_migrationCompleted = true;
		}
		private void _migrationWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			RVBOHelper.DispatchIfRequired(delegate
			{
				// If the user closed the window first, the Closed handler has already run and set
				// _closed, so nothing is done here.
				if (_closed == false)
				{
					this.Close();
				}
			});
		}
		#endregion
	}
}
