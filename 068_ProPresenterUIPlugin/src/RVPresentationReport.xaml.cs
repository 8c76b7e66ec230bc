/*
 * Shows one window bound to the shared presentation report, where the user can clear the report or
 * export it through ExportToTabbedFile to a path picked in a save dialog. GetInstance creates the
 * window on first use and then returns the same one. Closing the window unhooks its handler and
 * clears the cached instance, so the next call builds a new window.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using ProPresenter.BO.Importer;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using SW = System.Windows;
using SWF = System.Windows.Forms;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVPresentationReport.xaml
	/// </summary>
	public partial class RVPresentationReport : RVWindow
	{
		private static RVPresentationReport _instance;

		private RVPresentationReport()
		{
			this.InitializeComponent();
			SetupOwnerToMainWindow(this);
			
			var report = RVPresentationReportingInfo.GetInstance();
			// The grid binds to the report table's DefaultView, not to a copy of it.
			grdReport.DataContext = report.PresentationReport.DefaultView;

			this.Closing += RVPresentationReport_Closing;
		}

		void RVPresentationReport_Closing(object sender, CancelEventArgs e)
		{
			this.Closing -= RVPresentationReport_Closing;
			// Without this, GetInstance would hand back a closed window, and WPF cannot show a
			// closed window again.
			_instance = null;
		}

		#region Event Handlers

		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
			var report = RVPresentationReportingInfo.GetInstance();
			report.Reset();
		}

		private void btnExport_Click(object sender, RoutedEventArgs e)
		{
			var report = RVPresentationReportingInfo.GetInstance();

			var dlg = new SaveFileDialog();
			dlg.Filter = RVPresentationReportResources.CAPTION_FILTER;
			dlg.FileName = RVPresentationReportResources.CAPTION_FILENAME;

			// The report is written only when the user presses OK, so Cancel writes nothing.
			if (dlg.ShowDialog() == SWF.DialogResult.OK)
			{
				report.ExportToTabbedFile(dlg.FileName);
			}
		}

		#endregion

		#region Public Methods

		public static RVPresentationReport GetInstance()
		{
			if (_instance == null)
			{
				_instance = new RVPresentationReport();
			}

			return _instance;
		}

		#endregion
	}
}
