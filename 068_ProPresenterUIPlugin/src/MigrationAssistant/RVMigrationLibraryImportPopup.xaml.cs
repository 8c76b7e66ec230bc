using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Xml.Linq;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin.MigrationAssistant
{
	/// <summary>
	/// Interaction logic for RVMigrationLibraryImportPopup.xaml
	/// </summary>
	public partial class RVMigrationLibraryImportPopup : RVWindow, INotifyPropertyChanged
	{
		#region Members
		/// <summary>
		/// The version chosen here decides which preferences file PopulateLibraries reads.
		/// </summary>
		private int _version;
		private List<RVCloudLibraryFolder> _existingCloudLibraryFolders = new List<RVCloudLibraryFolder>();
		private List<RVLibraryFolder> _existingLibraryFolders = new List<RVLibraryFolder>();
		private RVMigrationLibraryImportResult _result;
		private bool _includeCloud = true;
		private bool _includePlaylist = true;
		private bool _includeMedia = true;
		private RVObservableCollection<RVMigrationLibrary> _libraries;
		private bool _conversionMode;
		private bool _isLoggedIntoCloud;
		#endregion
		#region Properties
		public int Version
		{
			get { return _version; }
			set { _version = value; OnPropertyChanged("Version"); }
		}
		public RVMigrationLibraryImportResult Result
		{
			get { return _result; }
			set { _result = value; OnPropertyChanged("Result"); }
		}
		/// <summary>
		/// Setting this to true opens the library link manager as a modal dialog owned by this
		/// window, so every true assignment blocks until that dialog closes, even if the value was
		/// already true.
		/// </summary>
		public bool IncludeCloud
		{
			get { return _includeCloud; }
			set
			{ 
				_includeCloud = value;

				if (_includeCloud)
				{
					ShowLibraryLinkManagerDialog();
				}

				OnPropertyChanged("IncludeCloud"); 
			}
		}
		public bool IncludePlaylist
		{
			get { return _includePlaylist; }
			set { _includePlaylist = value; OnPropertyChanged("IncludePlaylist"); }
		}
		public bool IncludeMedia
		{
			get { return _includeMedia; }
			set { _includeMedia = value; OnPropertyChanged("IncludeMedia"); }
		}
		public bool ConversionMode
		{
			get { return _conversionMode; }
			set { _conversionMode = value; OnPropertyChanged("ConversionMode"); }
		}
		public RVObservableCollection<RVMigrationLibrary> Libraries
		{
			get
			{
				if (_libraries == null)
				{
					_libraries = new RVObservableCollection<RVMigrationLibrary>();
				}
				return _libraries;
			}
			set
			{
				_libraries = value;
				OnPropertyChanged("Libraries");
			}
		}
		public bool IsLoggedIntoCloud
		{
			get
			{
				// Always reads the current cloud preference; the value passed to the setter does
				// not change what the getter returns.
				return RVPreferencesCloud.GetInstanceOfPro5().IsLoggedIn;
			}
			set
			{
				_isLoggedIntoCloud = value;
				OnPropertyChanged("IsLoggedIntoCloud");
			}
		}
		#endregion
		#region Public Class Methods
		/// <summary>
		/// Show the Library Import popup.  On cancel, user should get out safely and not perform a transfer.  For
		/// success, the the value can be retrieved off of the returned class.
		/// </summary>
		/// <returns>The popup; its Result contains whether the user wants to continue on with the upgrade or not.</returns>
		public static RVMigrationLibraryImportPopup PerformMigrationLibraryImportPopup(int version, bool conversionMode)
		{
			// ShowDialog blocks until the window closes. If the user closes it without either
			// button, Result keeps its default value.
			var popup = new RVMigrationLibraryImportPopup(version, conversionMode);
			popup.ShowDialog();
			return popup;
		}
		#endregion
		#region Constructor/Destructor
		public RVMigrationLibraryImportPopup(int version, bool conversionMode)
		{
			// Version must be set before PopulateLibraries, which branches on it. IncludeCloud is
			// set to false so the setter does not open the link manager before the window has been
			// built.
			Version = version;
			PopulateLibraries();
			ConversionMode = conversionMode;
			IncludeCloud = false;
			IncludeMedia = true;
			IncludePlaylist = true;
			// QuestionText exists only after InitializeComponent. Its "#" becomes the version
			// number, so 5 gives "Import libraries from ProPresenter 5".
			InitializeComponent();
			//Set version correctly
			QuestionText.Text = QuestionText.Text.Replace("#", Version.ToString());
		}
		#endregion
		#region Private Class Methods
		/// <summary>
		/// Retrieve the libraries currently stored in the file system
		/// </summary>
		private void PopulateLibraries()
		{
			string generalFilePath = null;

			// Only versions 4 and 5 have a preferences file. Any other version leaves both folder
			// lists empty, so Libraries ends up empty.
			switch (Version)
			{
				case 4:
					generalFilePath = Path.Combine(RVPro4AppDataFolders.Instance.PreferencesPath,
						"GeneralPreferences.pro4pref");
					break;
				case 5:
					generalFilePath = Path.Combine(RVPro5AppDataFolders.Instance.PreferencesPath,
						"GeneralPreferences.pro5pref");
					break;
			}

			if (!string.IsNullOrEmpty(generalFilePath))
			{
				// Any read or parse failure is swallowed. Folders read before the failure stay in
				// the lists.
				try
				{
					if (File.Exists(generalFilePath) == true)
					{
						using (Stream generalPreferencesFileStream = File.OpenRead(generalFilePath))
						{
							RVSerializerInfo serializerInfo = new RVSerializerInfo();
							var generalXElement = XElement.Load(generalPreferencesFileStream);
							if (generalXElement != null)
							{
								// read cloud library folders
								if (Version >= 5)
								{
									// Cloud library folders are read only for version 5 and later.
									var cloudLibraryFoldersXElement =
										generalXElement.Element(generalXElement.Name.Namespace +
																"CloudLibraryFolders");
									if (cloudLibraryFoldersXElement != null)
									{
										foreach (var folderElement in cloudLibraryFoldersXElement.Elements())
										{
											RVCloudLibraryFolder folder = new RVCloudLibraryFolder();
											folder.ReadXElement(serializerInfo, folderElement);
											_existingCloudLibraryFolders.Add(folder);
										}
									}
								}

								// read library folders
								var libraryFoldersXElement = generalXElement.Element(generalXElement.Name.Namespace +
																						 "LibraryFolders");
								if (libraryFoldersXElement != null)
								{
									foreach (var folderElement in libraryFoldersXElement.Elements())
									{
										RVLibraryFolder folder = new RVLibraryFolder();
										folder.ReadXElement(serializerInfo, folderElement);
										_existingLibraryFolders.Add(folder);
									}
								}
							}
						}
					}
				}
				catch
				{
					//Ignore
				}
			}

			//Now we have our entire list of existing libraries.  Let's add ones we don't have loaded yet
			//Since hopefully the library locations get updated for existing libraries, let's use that while we're here.
			//First, start with the existing libraries and turn those into RVMigrationLibraries
			var libraries = new RVObservableCollection<RVMigrationLibrary>();
			// Each library from the old preferences starts with the location stored in those
			// preferences.
			foreach (var existingLibrary in _existingLibraryFolders)
			{
				libraries.Add(new RVMigrationLibrary(existingLibrary));
			}

			//Now look through all of those libraries for libraries we already have
			foreach (var library in libraries)
			{
				RVLibraryFolder existingLibraryFolder = null;
				// Names are compared case-sensitively and the first match wins. A library with no
				// current folder of the same name keeps its old path.
				foreach (var folder in RVPreferencesGeneral.GetInstance().LibraryFolders)
				{
					if (folder.Name == library.Name)
					{
						existingLibraryFolder = folder;
						break;
					}
				}

				if (existingLibraryFolder != null)
				{
					//Replace our pathing with the updated data
					library.ImportPath = existingLibraryFolder.Location;
				}
			}

			Libraries = libraries;
		}

		/// <summary>
		/// Cancel has been pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			Result = RVMigrationLibraryImportResult.Cancel;
			this.Close();
		}
		
		/// <summary>
		/// Import has been pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Import_Click(object sender, RoutedEventArgs e)
		{
			Result = RVMigrationLibraryImportResult.Import;
			this.Close();
		}

		private void ShowLibraryLinkManagerDialog()
		{
			var dialog = new RVLibraryLinkManagerDialog(true);
			dialog.Owner = this;
			dialog.ShowDialog();
		}

		#endregion
		#region Property Changing Support
		public event PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(propertyName, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region UI Events
		private void ImportPathClicked_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			var dependencyObject = sender as FrameworkElement;
			if (dependencyObject != null)
			{
				var item = dependencyObject.DataContext as RVMigrationLibrary;
				if (item != null)
				{
					// Cancelling the folder browser leaves ImportPath unchanged.
					RVFolderBrowserDialog folderBrowserDialog = new RVFolderBrowserDialog();
					if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						item.ImportPath = folderBrowserDialog.SelectedPath;
					}
				}
			}
			
		}
		#endregion
	}
}
