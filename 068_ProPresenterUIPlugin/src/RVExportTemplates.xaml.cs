/*
 * Lets the user pick template files from the templates folder and bundle them, along with the
 * image, video and background media they reference, into one zip archive. The constructor fills
 * the checklist. The export button gathers the checked paths and asks for a save location.
 * ExportToPath loads each template to collect its media paths, then starts a BackgroundWorker
 * whose DoWork builds and saves the archive behind a progress dialog. RunWorkerCompleted either
 * reports the error or closes the window with a true result.
 */
namespace ProPresenter.UI.Plugin
{
	using Ionic.Zip;
	using Microsoft.Win32;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using System.Windows;
	using System.Windows.Controls;
	using System.Collections.ObjectModel;
	using IO = System.IO;

	using ProPresenter.UI.Common;
	using ProPresenter.Common;
	using ProPresenter.BO.RenderingEngine.Entities;
	using ProPresenter.BO.RenderingEngine.Entities.Interface;
	using ProPresenter.DO.Serialization;

	public partial class RVExportTemplates : RVWindow
	{
		private class RVTemplateFileItem
		{
			public bool IsChecked { get; set;}
			public string FullName { get; set;}
			public string Name { get; set;}
		}

        /// <summary>
        /// Bound to lstFiles, so the checkbox state read at export time comes from these items.
        /// </summary>
        private ObservableCollection<RVTemplateFileItem> _templateFileItems;
		/// <summary>
		/// Deferred LINQ query over _templateFileItems, re-evaluated each time it is enumerated or
		/// counted.
		/// </summary>
		private IEnumerable<string> _filesToAddInZip;
		/// <summary>
		/// Media paths gathered by ExportToPath and added to the archive after the templates.
		/// </summary>
		private List<string> _displayElementsToAddInZip;
		private string _zipPath;

		private static RVPro6Serializer<RVTemplateGroup> _RVPro6Serializer = new RVPro6Serializer<RVTemplateGroup>();

		public RVExportTemplates()
		{
			InitializeComponent();
			base.SystemMenu = false;
			RVWindow.SetupOwnerToMainWindow(this);
            _templateFileItems = new ObservableCollection<RVTemplateFileItem>();
			_displayElementsToAddInZip = new List<string>();
            LoadTemplates(_templateFileItems);
            lstFiles.ItemsSource = _templateFileItems;
        }

		private void btnExport_Click(object sender, RoutedEventArgs e)
		{
			// Only checked items count; if none are checked, nothing happens.
			_filesToAddInZip = _templateFileItems.Where(fileitem => fileitem.IsChecked == true).Select(fileitem => fileitem.FullName);

			if (_filesToAddInZip.Any())
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = String.Format("*{0}|*{0}", RVFileExtensions.PRO6TEMPLATE_BUNDLE);
				bool? result = dialog.ShowDialog();

				if ((result.GetValueOrDefault() == true) && (result.HasValue == true))
				{
					_zipPath = dialog.FileName;
					this.ExportToPath();
				}
			}
		}

		/// <summary>
		/// Detaches both handlers so the worker holds no reference back to this window. On error
		/// the window stays open after the message; otherwise setting DialogResult closes it.
		/// </summary>
		private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			worker.DoWork -= new DoWorkEventHandler(bgWorker_DoWork);
			worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
			if (e.Error != null)
			{
				MessageBox.Show(this, e.Error.Message);
				return;
			}
			this.DialogResult = true;
		}

		private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			string relativePath = String.Empty;

			BackgroundWorker worker = sender as BackgroundWorker;
			double percentage = 0;
			// Safe from division by zero only because btnExport_Click proceeds just when Any() is
			// true. With 4 templates the step is 25, so the template loop reports 25, 50, 75, 100.
			double stepPercentage = 100.0 / _filesToAddInZip.Count();

			// UTF8 keeps non-ASCII template names intact in entry names.
			using (ZipFile zip = new ZipFile(Encoding.UTF8))
			{
				foreach (string path in _filesToAddInZip)
				{
					// The entry is stored under the name of its parent folder, e.g. a template in
					// C:\Data\Templates goes in as Templates/name.
					relativePath = IO.Path.GetFileName(IO.Path.GetDirectoryName(path));
					zip.AddFile(path, relativePath);
					worker.ReportProgress((int)(percentage += stepPercentage), ProPresenter.UI.Plugin.Resources.RVExportTemplatesResources.CAPTION_EXPORTINGTEMPLATES);
				}

				foreach (string pathMedia in _displayElementsToAddInZip)
				{
					try
					{
						// A null archive directory makes DotNetZip keep the file's own directory
						// path. Any failure for one media file is swallowed so the rest still get
						// zipped.
						zip.AddFile(pathMedia, null);
					}
					catch {}
					worker.ReportProgress((int)(percentage += stepPercentage), ProPresenter.UI.Plugin.Resources.RVExportTemplatesResources.CAPTION_EXPORTINGTEMPLATES);
				}

				zip.Save(_zipPath);
			}
		}

		private static void LoadTemplates(ObservableCollection<RVTemplateFileItem> templateFileItems)
		{
			templateFileItems.Clear();

			string templatesFolderPath = GarroNexDataFolders.Instance.TemplatesPath;
			IO.DirectoryInfo templatesDirectory = new IO.DirectoryInfo(templatesFolderPath);
			foreach (IO.FileInfo fileInfo in templatesDirectory.GetFiles(string.Format("*{0}", RVFileExtensions.PRO6TEMPLATE)))
			{
				// The template named Default is never offered for export, whatever its case.
				if (!String.Equals(IO.Path.GetFileNameWithoutExtension(fileInfo.Name), "Default", StringComparison.InvariantCultureIgnoreCase))
				{					
					templateFileItems.Add(new RVTemplateFileItem() { FullName = fileInfo.FullName, Name = fileInfo.Name, IsChecked = true });
				}
			}
		}

		private void ExportToPath()
		{
			try
			{
				RVTemplateGroup templateGroup;

				foreach (string path in _filesToAddInZip)
				{
					templateGroup = RVExportTemplates._RVPro6Serializer.Load(path, false);

					foreach (RVTemplate template in templateGroup.Templates)
					{
						foreach (RVDisplayElement displayElement in template.DisplayElements)
						{
							if ((displayElement is RVImage) || (displayElement is RVVideo))
							{
								_displayElementsToAddInZip.Add(displayElement.FilePath);
							}
						}

						if (template.BackgroundMediaCue != null)
						{
							_displayElementsToAddInZip.Add(template.BackgroundMediaCue.MediaPath);
						}
					}
				}
			}
			catch(Exception)
			{}


			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(this.bgWorker_DoWork);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
			worker.WorkerReportsProgress = true;
			worker.RunWorkerAsync();
			RVProgressDialog.ShowProgressDialog(worker, this);
		}
    }
}
