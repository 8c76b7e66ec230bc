/*
 * Runs a modal dialog that imports PowerPoint files as presentations into the library and, when
 * opened from a playlist, also adds each one to that playlist. Each static entry point first
 * checks the registry for a PowerPoint.Application key, then fills the per-window fields on the
 * shared instance from GetInstance and shows it modally. On OK, the checked radio button picks one
 * of four import modes and every file is imported in turn. The radio buttons are loaded from
 * RVProPresenterVisualSettings when the window is built and written back to it when it closes.
 * Closing also clears the static instance, so the next call builds a fresh window.
 */
using System;
using System.IO;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVImportPPTPresentationDialog.xaml
	/// </summary>
	public partial class RVImportPPTPresentationDialog : RVWindow
	{
		/// <summary>
		/// InitializeComponent must run before PopulateUI, because it creates the radio button
		/// fields that PopulateUI writes to.
		/// </summary>
		private RVImportPPTPresentationDialog()
		{
			this.InitializeComponent();
			this.PopulateUI();
		}

		/// <summary>
		/// Builds the window lazily and reuses it until OnClosing clears _instance. The keyboard
		/// interop lets the WPF window receive key input when it is shown from a WinForms message
		/// loop. Setting the owner to the session's main window handle keeps the dialog tied to the
		/// main window.
		/// </summary>
		private static RVImportPPTPresentationDialog GetInstance()
		{
			if (_instance == null)
			{
				_instance = new RVImportPPTPresentationDialog();

				System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(_instance);

				System.Windows.Interop.WindowInteropHelper wih = 
					new System.Windows.Interop.WindowInteropHelper(_instance);

				IRVSession session = 
					System.Threading.Thread.CurrentPrincipal as IRVSession;
				wih.Owner = session.MainWindowHandle;
			}

			return _instance;
		}

		#region UISetting

		/// <summary>
		/// Populate the UI from the saved RVProPresenterVisualSettings
		/// </summary>
		private void PopulateUI()
		{
			RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();

			this.ImportAsPowerPointRadioButton.IsChecked = visualSettings.ImportAsPowerPoint;
			this.ImportAsProRadioButton.IsChecked = visualSettings.ImportAsPro;
			this.ImportAsImagesAndTextRadioButton.IsChecked = visualSettings.ImportAsImagesAndText;
			this.ImportAsTextRadioButton.IsChecked = visualSettings.ImportAsText;
		}

		/// <summary>
		/// Save the UI into the RVProPresenterVisualSettings
		/// </summary>
		private void SaveUISetting()
		{
			RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();

			// The bool casts need each IsChecked to hold a value, so the radio buttons are used as
			// two-state controls here.
			visualSettings.ImportAsPowerPoint = (bool)this.ImportAsPowerPointRadioButton.IsChecked;
			visualSettings.ImportAsPro = (bool)this.ImportAsProRadioButton.IsChecked;
			visualSettings.ImportAsImagesAndText = (bool)this.ImportAsImagesAndTextRadioButton.IsChecked;
			visualSettings.ImportAsText = (bool)this.ImportAsTextRadioButton.IsChecked;
		}

		#endregion

		/// <summary>
		/// Playlist entry point. The text box shows only the first path, so filesToImport must have
		/// at least one element. An index of -1 appends to the playlist, and any other value
		/// inserts at that position.
		/// </summary>
		public static void ShowImportPPTPresentationsDialog(string[] filesToImport, RVPlaylist playlist, int index)
		{
			bool pptInstalled = CheckPowerPointPresent();
			if(pptInstalled)
			{
				RVImportPPTPresentationDialog dlg = RVImportPPTPresentationDialog.GetInstance();
				dlg.FileNameTextBox.Text = filesToImport[0];
				dlg._filesToImport = filesToImport;
				dlg._pptImportTo = PPTImportTo.Playlist;
				dlg._playlist = playlist;
				dlg._index = index;
				dlg.OKButton.IsEnabled = true;

				dlg.ShowDialog();
			}
			else
			{
				ProPresenter.Common.LocalizationSettings.CurrentSetting.MessageBoxService.Show("POWER_POINT_NOT_DETECTED", "PROPRESENTER",
						System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
			}
		}
		
		/// <summary>
		/// Library entry point. It does not set _pptImportTo, _playlist or _index, so they keep
		/// whatever values the instance returned by GetInstance already holds.
		/// </summary>
		public static void ShowImportPPTPresentationsDialog(string[] filesToImport)
		{
			bool pptInstalled = CheckPowerPointPresent();
			if(pptInstalled)
			{
				RVImportPPTPresentationDialog dlg = RVImportPPTPresentationDialog.GetInstance();
				dlg.FileNameTextBox.Text = filesToImport[0];
				dlg._filesToImport = filesToImport;
				dlg.OKButton.IsEnabled = true;

				dlg.ShowDialog();
			}	
			else
			{
				ProPresenter.Common.LocalizationSettings.CurrentSetting.MessageBoxService.Show("POWER_POINT_NOT_DETECTED", "PROPRESENTER",
						System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
			}
		}

		/// <summary>
		/// Opens with no files preset, so the user picks a file through SelectFileButton_Click
		/// before OK can use _filesToImport.
		/// </summary>
		public static void ShowImportPPTPresentationsDialog()
		{
			bool pptInstalled = CheckPowerPointPresent();
			if(pptInstalled)
			{
				RVImportPPTPresentationDialog dlg = RVImportPPTPresentationDialog.GetInstance();

				dlg.ShowDialog();
			}	
			else
			{
				ProPresenter.Common.LocalizationSettings.CurrentSetting.MessageBoxService.Show("POWER_POINT_NOT_DETECTED", "PROPRESENTER",
						System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
			}
		}
				
		/// <summary>
		/// Disables the window and shows the progress grid, then imports synchronously on the UI
		/// thread. An exception from any file stops the remaining files and is logged at Info
		/// level. The finally block closes the window whether or not the import succeeded.
		/// </summary>
		private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			try
			{
				this.IsEnabled = false;
				this.ProgressGrid.Visibility = System.Windows.Visibility.Visible;

				RVImportPowerPointTypes importType;

				// The first checked button wins in the order PowerPoint, Pro, images and text. If
				// none is checked, the import falls back to text.
				if(this.ImportAsPowerPointRadioButton.IsChecked != null && (bool)this.ImportAsPowerPointRadioButton.IsChecked)
				{
					importType = RVImportPowerPointTypes.ImportAsPowerPoint;
				}
				else if(this.ImportAsProRadioButton.IsChecked != null && (bool)this.ImportAsProRadioButton.IsChecked)
				{
					importType = RVImportPowerPointTypes.ImportAsPro;
				}
				else if(this.ImportAsImagesAndTextRadioButton.IsChecked != null 
					&& (bool)this.ImportAsImagesAndTextRadioButton.IsChecked)
				{
					importType = RVImportPowerPointTypes.ImportAsImagesAndText;
				}
				else
				{
					importType = RVImportPowerPointTypes.ImportAsText;
				}

				foreach (string fileName in this._filesToImport)
				{
					IRVPresentation presentation = ImportPPT(importType, fileName);
					// Library only adds the presentation. Playlist also saves it and inserts a
					// playlist item. Any other value imports the file but adds it nowhere.
					if (this._pptImportTo == PPTImportTo.Library)
					{
						AddPresentation(presentation);
					}
					else if (this._pptImportTo == PPTImportTo.Playlist)
					{
						AddPresentation(presentation);
						AddToPlaylist(presentation, this._playlist, presentation != null ? presentation.PresentationPath : null, this._index);
					}
				}
            }
            catch (System.Exception ex)
            {
                ProPresenter.Common.RVLogManager.Logger.Info(ex.ToString());
            }
			finally
			{
				this.Close();
			}
		}

		/// <summary>
		/// Treats the worker result as the presentation. A result of another type becomes null,
		/// which AddPresentation ignores, and the window still closes.
		/// </summary>
		private void ImportPPTBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			IRVPresentation presentation =
				e.Result as IRVPresentation;
			AddPresentation(presentation);
			this.Close();
		}

		/// <summary>
		/// The presentation is marked dirty and saved before the item is created, so the item's
		/// file path refers to a saved file. A null presentation adds nothing.
		/// </summary>
		private static void AddToPlaylist(IRVPresentation presentation, 
			RVPlaylist objRVPlaylist, string filePath, int index)
		{
			if (presentation != null)
			{
				presentation.IsDirty = true;
				presentation.Save(false);

				IRVPlaylistItem presentationPlaylistItem = new RVPresentationPlaylistItem(filePath, true);
				if (presentationPlaylistItem != null)
				{
					if (index == -1)
					{
						objRVPlaylist.AddItem(presentationPlaylistItem);
					}
					else
					{
						//a new item added at the index position. and old one at index location would be pushed toward the end 
						objRVPlaylist.InsertItemAt(presentationPlaylistItem, index);
					}
					// Selects the newly added item in the playlist.
					presentationPlaylistItem.IsSelected = true;
				}
			}
		}

		/// <summary>
		/// Registers the presentation, looks up its info by name, and selects it in the library.
		/// Any exception is logged and swallowed, so a library failure does not stop the loop in
		/// OKButton_Click.
		/// </summary>
		private static void AddPresentation(IRVPresentation presentation)
		{
			try
			{
				if (presentation != null)
				{
					RVPresentationDocument.AddPresentation(presentation);

                    RVPresentationInfo pres = RVPresentationDocument.GetPresentationInfo(presentation.Name);

                    // Select the new presentation in the library
                    RVLibraryServices services = RVLibraryServices.GetInstance();
                    services.SelectInLibrary(pres, true);
				}
			}
			catch (System.Exception ex)
			{
                ProPresenter.Common.RVLogManager.Logger.Info("Error:" + ex.ToString());
			}
		}

		/// <summary>
		/// Only the PowerPoint mode catches FileNotFoundException. It shows the message and returns
		/// null, which the later steps skip. Exceptions from the other modes reach OKButton_Click
		/// and end the whole batch.
		/// </summary>
		private IRVPresentation ImportPPT(RVImportPowerPointTypes importType, string fileName) 
		{
			IRVPresentation presentation = null;

			switch (importType)
			{
				case RVImportPowerPointTypes.ImportAsPowerPoint:
					try
					{
						presentation = RVPresentationDocument.ImportAsPowerPoint(fileName);
					}
					catch (FileNotFoundException ex)
					{
						ProPresenter.Common.RVLogManager.Logger.Error(ex.ToString());
						var messageBoxService = ProPresenter.Common.LocalizationSettings.CurrentSetting.MessageBoxService;
						// The user message joins the general failure text with the FILE_NOT_FOUND
						// format string, filled in with the missing file's name. The same text is
						// then logged as a warning.
						ProPresenter.Common.RVLogManager.ShowMessage(messageBoxService.GetResourceString("FAIL_TO_IMPORT_POWER_POINT")
							+ System.Environment.NewLine + String.Format(messageBoxService.GetResourceString("FILE_NOT_FOUND"), ex.FileName));
						ProPresenter.Common.RVLogManager.Logger.Warning(messageBoxService.GetResourceString("FAIL_TO_IMPORT_POWER_POINT")
							+ System.Environment.NewLine + String.Format(messageBoxService.GetResourceString("FILE_NOT_FOUND"), ex.FileName));
					}
					break;
				case RVImportPowerPointTypes.ImportAsPro:
					presentation = RVPresentationDocument.ImportPowerPointAsBackground(fileName);
					break;
				case RVImportPowerPointTypes.ImportAsImagesAndText:
					presentation = RVPresentationDocument.ImportPowerPointAsTextAndImage(fileName);
					break;
				case RVImportPowerPointTypes.ImportAsText:
					presentation = RVPresentationDocument.ImportPowerPointAsText(fileName);
					break;
			}
			
			return presentation;
		}
		
		private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Allows one file, filtered to ppt, pptx, pps and ppsx. On OK it replaces _filesToImport
		/// and enables the OK button.
		/// </summary>
		private void SelectFileButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			RVOpenFileDialog ofd = new RVOpenFileDialog();
			ofd.Multiselect = false;
			ofd.Filter = "Presentation Files (*.ppt; *.pptx; *.pps; *.ppsx)|*.ppt;*.pptx;*.pps;*.ppsx";
			if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this._filesToImport = ofd.FileNames;

				string fileNames = string.Empty;
				foreach (string fileName in ofd.FileNames)
				{
					fileNames += ofd.FileName;
					if (ofd.FileNames.Length > 1)
					{
						fileNames += " , ";
					}
				}
				this.FileNameTextBox.Text = fileNames;
				this.OKButton.IsEnabled = true;
			}
		}

		/// <summary>
		/// Settings are saved before the base handler runs. Clearing _instance makes the next
		/// GetInstance build a new window that reloads the saved choices.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			this.SaveUISetting();

			base.OnClosing(e);

			RVImportPPTPresentationDialog._instance = null;
		}

		/// <summary>
		/// Opens the PowerPoint.Application key under HKEY_CLASSES_ROOT read-only. If the key
		/// exists, the handle is closed and true is returned; otherwise false.
		/// </summary>
		private static bool CheckPowerPointPresent()
		{
			Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("PowerPoint.Application", false);
			if (k != null)
			{
				k.Close();
				return true;;
			}
			return false;
		}

		#region Fields
		/// <summary>
		/// Shared across calls until the window closes. The four fields below hold per-window state
		/// that the static entry points set before ShowDialog.
		/// </summary>
		private static RVImportPPTPresentationDialog _instance;
		private string[] _filesToImport;
		private PPTImportTo _pptImportTo;
		private RVPlaylist _playlist;
		/// <summary>
		/// Playlist position for insertion. -1 means append.
		/// </summary>
		private int _index;
		#endregion
	}
}
