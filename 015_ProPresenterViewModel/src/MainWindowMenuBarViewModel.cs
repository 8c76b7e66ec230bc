/*
 * Drives the main window's import and export menu actions. Each command asks the IFilePathFactory
 * for a location and stores it in ImportFilePath or exportFilePath. When that location is not
 * null, the command hands the files to MigrationClient. Import takes one .pro4 or .pro5 file and
 * sends it to an import directory, which comes in as the command parameter. Export writes every
 * presentation path passed in to the chosen folder, with a .pro5 extension.
 */
using ProPresenter.Model;
using System;
using System.IO;
using System.Windows.Input;

namespace ProPresenter.ViewModel
{
    public class MainWindowMenuBarViewModel : BaseViewModel
    {
        private string _importFilePath;
        private string _exportFilePath;
        /// <summary>
        /// Set once by the constructor and used by both commands for their file and folder prompts.
        /// </summary>
        private IFilePathFactory _fileFactory;
        private RelayCommand _importFile;
        private RelayCommand _exportFile;

        public string ImportFilePath
        {
            get { return _importFilePath; }
            set
            {
                _importFilePath = value;
                NotifyPropertyChanged("ImportFilePath");
            }
        }

        public string exportFilePath
        {
            get { return _exportFilePath; }
            set
            {
                _exportFilePath = value;
                NotifyPropertyChanged("ExportFilePath");
            }
        }

        /// <summary>
        /// Gets the file factory
        /// </summary>
        /// <value>The file factory.</value>
        public IFilePathFactory FileFactory
        {
            get { return _fileFactory; }
            private set
            {
                _fileFactory = value;
            }

        }

       
        /// <summary>
        /// Gets the import file.
        /// </summary>
        /// <value>The import file.</value>
        public ICommand ImportFile
        {
            get
            {
                // The command is created on first read and then cached, so every binding gets the
                // same instance. The parameter is cast with as, so any non-string parameter
                // arrives as null.
                if (_importFile == null)
                {
                    _importFile = new RelayCommand(x =>
                    {
                        OnImportFile(x as string);
                    });
                }

                return _importFile;

            }
        }

        public ICommand ExportFile
        {
            get
            {
                if (_exportFile == null)
                {
                    // The parameter must be a string array of presentation paths; any other type
                    // arrives as null.
                    _exportFile = new RelayCommand(x =>
                    {
                        OnExportFile(x as string[]);
                    });
                }

                return _exportFile;
            
            }
        }

        public MainWindowMenuBarViewModel(IFilePathFactory filefactory)
        {
            _fileFactory = filefactory;
        }

        private void OnImportFile(string importdirectory)
        {

            string _extenstionfilter = "Pro5 (*.pro5)|*.pro5|Pro4 (*.pro4)|*.pro4";
            String outputFilePath;
            // The filter offers .pro5 and .pro4 choices. A null path from the factory skips the
            // import entirely.
            ImportFilePath = _fileFactory.GetLoadFilePath(_extenstionfilter);

            if (ImportFilePath != null)
            {
                FileInfo _info = new FileInfo(ImportFilePath);

                // The extension match is case-sensitive, so a name ending in .PRO5 matches neither
                // case and nothing is imported.
                switch (_info.Extension)
                {
                    case ".pro4":
                    case ".pro5":
                                 MigrationClient.ImportProFileUsingXsl(ImportFilePath, importdirectory, out outputFilePath, null);
                                 break;
                }

            }
        }
        /// <summary>
        /// Method to export the pro6 file to pro5
        /// </summary>
        /// <param name="SelectedPresentationFilePaths">The selected presentation file paths.</param>
        private void OnExportFile(String[] SelectedPresentationFilePaths)
        {

            exportFilePath = _fileFactory.GetSaveFolderPath();

            if (exportFilePath != null)
            {
                foreach (String filepath in SelectedPresentationFilePaths)
                {

                    // Takes the text after the last backslash as the file name; with no backslash
                    // the index is -1 and the whole path is kept. For example, C:\Shows\Hymn.pro6
                    // exported to D:\Out becomes D:\Out\Hymn.pro5.
                    int fileindex = filepath.LastIndexOf("\\");
                    string filename = filepath.Substring(fileindex + 1);

                    //Creating  output file path
                    String outputfilepath = Path.Combine(exportFilePath, filename);
                    outputfilepath = Path.ChangeExtension(outputfilepath, ".pro5");
                    MigrationClient.ConvertPro6ToPro5(filepath, outputfilepath);
                }
            }
        }
    }
}
