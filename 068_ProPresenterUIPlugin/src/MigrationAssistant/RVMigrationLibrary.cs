/*
 * Wraps one old library folder for the migration UI, carrying whether to import it, its name, and
 * the folder its documents are converted into. Name, ShouldImport and ImportPath raise
 * PropertyChanged when set, so bound views update. RVMigrationController reads ShouldImport, Name,
 * OldFolder.Location and ImportPath to decide what to migrate and where.
 */
using System.ComponentModel;

using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin.MigrationAssistant
{
	public class RVMigrationLibrary : INotifyPropertyChanged
	{
		public RVLibraryFolder OldFolder
		{
			get
			{
				return this._oldFolder;
			}
		}

		public RVLibraryFolder MatchingExistingFolder
		{
			get
			{
				return this._matchingExistingFolder;
			}
			set
			{
				this._matchingExistingFolder = value;
			}
		}

		/// <summary>
		/// Defaults to true, so every library is imported unless it is deselected.
		/// </summary>
		public bool ShouldImport
		{
			get
			{
				return this._shouldImport;
			}
			set
			{
				this._shouldImport = value;
				this.OnPropertyChanged("ShouldImport");
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				this.OnPropertyChanged("Name");
			}
		}

		public string ImportPath
		{
			get
			{
				return this._importPath;
			}
			set
			{
				this._importPath = value;
				this.OnPropertyChanged("ImportPath");
			}
		}

		private RVLibraryFolder _oldFolder;
		private RVLibraryFolder _matchingExistingFolder;

		private bool _shouldImport = true;
		private string _name = string.Empty;
		private string _importPath = string.Empty;

		/// <summary>
		/// Name and ImportPath start as copies of the folder's name and location, so by default
		/// documents are converted back into the old folder's location. A null folder throws here.
		/// </summary>
		public RVMigrationLibrary(RVLibraryFolder folder)
		{
			this._oldFolder = folder;
			this._name = folder.Name;
			this._importPath = folder.Location;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler eventHandler = this.PropertyChanged;
			if (eventHandler != null)
			{
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
