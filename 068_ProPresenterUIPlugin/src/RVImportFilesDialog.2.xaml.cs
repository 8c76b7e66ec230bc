/*
 * Imports presentation, playlist, template and text files, or the clipboard's text, into the
 * library and optionally into a playlist. ImportPresentation first handles what needs no settings:
 * presentation and playlist bundles and templates are imported at once, and their paths are
 * removed from the caller's list. This window is then shown for what is left, such as text, rich
 * text and Word files. Import All saves the chosen settings, builds RVPresentationParameters from
 * the controls and hands the files to RVFileImporter, whose completion handler fills the target
 * playlist. PresentationToLoad, _delimiterOther, _selectedPlaylistItem and dialogMode must be set
 * before the import helpers read them.
 */
namespace ProPresenter.UI.Plugin
{
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.Importer;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.Common;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Plugin.Resources;
    using ProPresenter.UI.Plugin.Toolbar;
    using ProPresenter.UI.Plugin.ViewModel;
    using ProPresenter.UI.SlideEditor.ViewModel;
    using ProPresenter.UI.Tools;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Shapes;
    using Microsoft.Win32;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.UI.SlideEditor;
    using System.ComponentModel;

    /// <summary>
    /// Dialog used to import presentations, playlists, templates and text documents.
    /// </summary>
    public partial class RVImportFilesDialog : RVWindow, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Category used when the visual settings hold no saved import category; InitializeControl
        /// also adds it to LibraryCategories so the combo can show it selected.
        /// </summary>
        public const string DEFAULT_CATEGORY = "Presentation";

        /// <summary>
        /// Playlist that imported presentations are also added to. It stays null unless
        /// CreateOrSelectPlayList picks or creates one, and while it is null the first imported
        /// presentation is selected in the library instead.
        /// </summary>
        private RVPlaylist _selectedPlaylistItem;
        /// <summary>
        /// Once the user ticks apply-all in the file-exists dialog, later name clashes in this
        /// dialog instance reuse _overwrite without asking again, because AddPresentations only
        /// asks while this is false.
        /// </summary>
        private bool _applyAll;
        /// <summary>
        /// Last overwrite choice from the file-exists dialog. It is passed to every
        /// RVPresentationDocument.AddPresentation call that follows, including presentations whose
        /// names did not clash.
        /// </summary>
        private bool _overwrite;
        /// <summary>
        /// Delimiters for splitting imported text into slides. The same list instance goes to
        /// RVFileImporter and ImportFromCopiedText, and SetDelimiter clears and refills it, so it
        /// must run before any import or edit.
        /// </summary>
        private List<string> _delimiterOther;
        /// <summary>
        /// Whether the window is in its wide layout; it is restored from and saved to the visual
        /// settings and drives SetWindowSize.
        /// </summary>
        private bool _isExpended;
        /// <summary>
        /// Set by the Closing handler so that delimiter validation stops holding keyboard focus
        /// while the window is closing.
        /// </summary>
        private bool _isClosing;
        /// <summary>
        /// Stays false until InitializeControl has finished, so size selections made while the
        /// window is being set up are not stored as the user's saved size index.
        /// </summary>
        private bool _updateSizeSettings;
        private bool _canImportDocument;
        /// <summary>
        /// Row picked in the file list; the edit buttons read its FileFullName and remove it from
        /// Files after a successful edit.
        /// </summary>
        private ImportFileDetail _selectedFile;
        private ObservableCollection<string> _importFiles;
        /// <summary>
        /// Chosen by ImportPresentation; CopiedText makes the file list, import and edit paths read
        /// the clipboard instead of PresentationToLoad.
        /// </summary>
        private ImportDialogMode dialogMode = ImportDialogMode.Normal;

        #endregion

        #region Constructors

        /// <summary>
        /// One row of the file list. For a real file FileName is the bare name, FileFullName the
        /// full path and Size the length in bytes; for copied text only FileName is set, to the
        /// clipboard's first line.
        /// </summary>
        public class ImportFileDetail
        {
            public string FileName { get; set; }
            public string FileFullName { get; set; }
            public double Size { get; set; }
        }

        /// <summary>
        /// Constructor.
        /// Initializes the component, sets default values and wires up the window events.
        /// </summary>
        public RVImportFilesDialog()
        {
            // Named controls exist only after InitializeComponent, so it must come before any of
            // the control setup below.
            InitializeComponent();

            // The Closing handler calls Owner.Focus, so the owner has to be set here for that call
            // to have a window to focus.
            SetupOwnerToMainWindow(this);
            Files = new ObservableCollection<ImportFileDetail>();

            _delimiterOther = new List<String>();
       
            // Matches the narrow layout; SetWindowSize switches it to ">>" if InitializeControl
            // restores the wide layout.
            btnExpend.Content = "<<"; 

            cmbCategory.SelectedIndex = 0;  //  Default

            Loaded += new RoutedEventHandler(RVImportFilesDialog_Loaded);
            Closing += new System.ComponentModel.CancelEventHandler(RVImportFilesDialog_Closing);
            CanImportDocument = true;

            // The window is its own binding source; the INotifyPropertyChanged properties and
            // dependency properties below feed the XAML bindings.
            DataContext = this;
            SetImportDialogCommandBindings(this);
            // Runs last because it reads the controls and dependency properties set up above and
            // ends by enabling size-setting updates.
            InitializeControl();
        }

        #endregion

        #region Properties

        public static DependencyProperty SelectedTemplateProperty =
                DependencyProperty.Register(
                    "SelectedTemplate",
                    typeof(RVTemplate),
                    typeof(RVImportFilesDialog));

        public static DependencyProperty DestinationProperty =
          DependencyProperty.Register(
              "Destination",
              typeof(RVPresentationDestination),
              typeof(RVImportFilesDialog));

 

        public static string DEFAULTDESTINATION = RVImportFilesDialogResources.CAPTION_LIBRARY;

        public static DependencyProperty IsMultipleFileProperty =
        DependencyProperty.Register(
           "IsMultipleFile",
            typeof(bool),
            typeof(RVImportFilesDialog));

        /// <summary>
        /// Created on first read, so callers can add to it without a null check. The setter
        /// replaces the whole collection and raises PropertyChanged so bindings pick up the new
        /// instance.
        /// </summary>
        public ObservableCollection<string> ImportFiles
        {
            get
            {
                if (_importFiles == null)
                {
                    _importFiles = new ObservableCollection<string>();
                }

                return _importFiles;
            }

            set
            {
                _importFiles = value;
                NotifyPropertyChanged("ImportFiles");
            }
        }

        /// <summary>
        /// Set by ImportPresentation after the file picker: true for more than one chosen file,
        /// false for exactly one.
        /// </summary>
        public bool IsMultipleFile
        {
            get
            {
                return (bool)GetValue(IsMultipleFileProperty);
            }

            set
            {
                SetValue(IsMultipleFileProperty, value);
            }
        }

        public ObservableCollection<ImportFileDetail> Files { get; set; }

        /// <summary>
        /// Paths the dialog works on. ImportFilesWithoutDialog sets it briefly to the bundles it
        /// imports, and ImportPresentation then replaces it with the files left for the dialog,
        /// which CreateFileList, IsValid and ImportPresentationsToPro read.
        /// </summary>
        public List<string> PresentationToLoad { get; set; }

        public RVTemplate SelectedTemplate
        {
            get
            {
                return (RVTemplate)this.GetValue(RVImportFilesDialog.SelectedTemplateProperty);
            }
            set
            {
                this.SetValue(RVImportFilesDialog.SelectedTemplateProperty, value);
            }
        }

        public RVPresentationDestination Destination
        {
            get
            {
                return (RVPresentationDestination)this.GetValue(RVImportFilesDialog.DestinationProperty);
            }
            set
            {
                SetValue(RVImportFilesDialog.DestinationProperty, value);
            }
        }


        public string SelectedCategory
        {
            get
            {
                return (string)GetValue(SelectedCategoryProperty);
            }
            set
            {
                SetValue(SelectedCategoryProperty, value);
            }
        }

        public ImportFileDetail SelectedFile
        {
            get
            {
                return _selectedFile;
            }

            set
            {
                _selectedFile = value;
                NotifyPropertyChanged("SelectedFile");
            }
        }

        /// <summary>
        /// Built once, on first read, from the library categories in the current session's
        /// preferences, found by casting Thread.CurrentPrincipal to IRVSession. Later changes to
        /// those preferences are not reflected, and InitializeControl may add an extra entry to
        /// this cached copy.
        /// </summary>
        public ObservableCollection<string> LibraryCategories
        {
            get
            {
                if (_libraryCategories == null)
                {
                    IRVSession session = (System.Threading.Thread.CurrentPrincipal as IRVSession); 

                    _libraryCategories = new ObservableCollection<string>();
                    foreach (RVLibraryCategory category in session.ProPreferences.Labels.LibraryCategories)
                    {
                        _libraryCategories.Add(category.Category);
                    }
                }

                return _libraryCategories;
            }
        }

        /// <summary>
        /// Registered with a change callback so that every new category choice is written straight
        /// to the visual settings, apart from SaveSettings.
        /// </summary>
        public static DependencyProperty SelectedCategoryProperty =
            DependencyProperty.Register(
                "SelectedCategory",
                typeof(string),
                typeof(RVImportFilesDialog),
                new PropertyMetadata(SelectedCategory_Callback)
                );

        public bool CanImportDocument
        {
            get
            {
                return _canImportDocument;
            }
            set
            {
                _canImportDocument = value;
                NotifyPropertyChanged("CanImportDocument");
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Imports from copied text, from a given file or from files the user picks in an open file dialog,
        /// and shows this dialog for what is left to import.
        /// </summary>
        /// <param name="importDialogMode"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool? ImportPresentation(ImportDialogMode importDialogMode, string fileName)
        {
            bool? retImportAll = new bool?(false);
            bool isDialogClosed = false;
            this.dialogMode = importDialogMode;
            List<string> filesimported = new List<string>();
            // CopiedText leaves filesimported empty, so ImportFilesWithoutDialog has nothing to do
            // and only the dialog is shown; any other mode works from a given path or from the
            // file picker.
            switch (importDialogMode)
            {
                case ImportDialogMode.CopiedText:
                    fileName = string.Empty;
                    break;
                default:
                    // Only an empty path opens the picker; any other value is taken as the single
                    // file to import.
                    if (fileName == string.Empty)
                    {
                        RVOpenFileDialog openFileDialog = new RVOpenFileDialog();
                        openFileDialog.Multiselect = true;
                        // The text before the '|' is the label shown in the picker and the text
                        // after it is the list of patterns it filters on.
                        openFileDialog.Filter = string.Format("{0} (*.pro5;*.pro5x;*.pro5plx;*.pro5TemplateBundle;*.pro5Template;*.pro6;*.pro6x;*.pro6plx;*.pro6TemplateBundle;*.pro6Template;*.txt;*.rtf;*.doc;*.docx;*.usr)|*.pro5;*.pro5x;*.pro5plx;*.pro5pl;*.pro5TemplateBundle;*.pro5Template;*.pro6;*.pro6x;*.pro6plx;*.pro6pl;*.pro6TemplateBundle;*.pro6Template;*.txt;*.rtf;*.doc;*.docx;*.usr", RVImportFilesDialogResources.CAPTION_IMPORTABLEFILES);
                        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Picked paths are also kept in ImportFiles, which is not trimmed when
                            // bundles are imported below.
                            filesimported = openFileDialog.FileNames.ToList<string>();
                            for (int i = 0; i < filesimported.Count; i++)
                            {
                                this.ImportFiles.Add(filesimported[i]);
                            }
                          
                            if (filesimported.Count > 1)
                            {
                                IsMultipleFile = true;
                            }
                            else if (filesimported.Count == 1)
                            {
                                IsMultipleFile = false;
                            }
                            else
                            {
                                RVMessageBox.Show("Invalid File Input");
                            }
                        }
                        else
                        {
                            // Cancelling the picker leaves filesimported empty and marks the
                            // dialog as closed, so nothing is imported and the window is not
                            // shown.
                            isDialogClosed = true;
                        }
                    }
                    else
                    {
                        filesimported.Add(fileName);
                    }
                    break;
            }

            // ImportFilesWithoutDialog removes from filesimported every path it handles, so after
            // this call the list holds only files that need the dialog's settings.
            retImportAll = ImportFilesWithoutDialog(filesimported);
            //Show the dialog for copied text, or when the user did not cancel and files are left to import
            if (importDialogMode == ImportDialogMode.CopiedText || (!isDialogClosed && filesimported.Count > 0))
            {
                // Overwrites the bundle list that ImportFilesWithoutDialog stored, so the window
                // works only on the remaining files.
                this.PresentationToLoad = filesimported;
                this.Show();
            }

            return retImportAll;
        }

        public static void SelectedCategory_Callback(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // Persists each new import category at once, so the next dialog opens with the same
            // choice.
            RVProPresenterVisualSettings.GetInstance().SelectedImportCategory = args.NewValue.ToString();
        }

        /// <summary>
        /// Directions on how the presentation shall be imported
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        private bool ImportFilesWithoutDialog(List<string> files)
        {
            // Presentation bundles collect in ValidatedPresentations for one library import,
            // template files in templateBundels for one template import, and every path that is
            // dealt with here goes into ImportFileList so it can be removed from the caller's list
            // at the end.
            List<string> ValidatedPresentations = new List<string>();
            List<string> ImportFileList = new List<string>();
            bool hasCheckedWord = false;
            bool hasWordInstalled = false;
            List<string> templateBundels = new List<string>();
            bool ret = false;

            foreach (string file in files)
            {
                 
                if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6)
                    || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6_BUNDLE))
                {
                    ValidatedPresentations.Add(file);
                    ImportFileList.Add(file);
                }
                else if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5)
                    || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5_BUNDLE))
                {
                    ValidatedPresentations.Add(file);
                    ImportFileList.Add(file);
                }
                else if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6PL_BUNDLE) || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5PL_BUNDLE))
                {
                    // Playlist bundles are imported straight into the library playlist document,
                    // one file at a time.
                    RVPlaylistDocument.Import(file, null, RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.LIBRARY));
                    ret = true;
                    ImportFileList.Add(file);
                }
                else if (RVFilePath.ExtensionMatches(file, ".doc") || RVFilePath.ExtensionMatches(file, ".docx"))
                {
                    // Word's presence is looked up at most once per call, so several .doc files
                    // raise at most one not-detected message.
                    if (!hasCheckedWord)
                    {
                        hasCheckedWord = true;
                        // Opens the key read-only; a missing key counts as Word not being
                        // installed.
                        RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(RVImportFilesDialogResources.CAPTION_WORDAPPLICATION, false);
                        if (registryKey == null)
                        {
                            hasWordInstalled = false;
                            RVMessageBox.Show(RVImportFilesDialogResources.MSG_OFFICENOTDETECTED);
                        }
                        else
                        {
                            hasWordInstalled = true;
                        }
                    }

                    // With Word present the document stays in the caller's list and is shown in
                    // the dialog for import.
                    if (hasWordInstalled == false)
                    {
                        //Removing the doc so the user does not see the invalid shortcut being added to ProPresenter
                        ImportFileList.Add(file);
                    }

                }
                else if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6TEMPLATE_BUNDLE)
                    || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6TEMPLATE)
                    || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5TEMPLATE_BUNDLE)
                    || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5TEMPLATE))
                {
                    templateBundels.Add(file);
                    ImportFileList.Add(file);
                }

            }
            // Presentation bundles are imported with null parameters, so no size, category or
            // delimiter setting from this dialog is applied to them.
            if (ValidatedPresentations.Count > 0)
            {
                this.PresentationToLoad = ValidatedPresentations;
                ImportAllPresentation(null); ret = true;
            }
           
            // Template files are handed to RVImportTemplateManager together, and they do not
            // change the return value.
            if (templateBundels.Count > 0)
            {
                RVImportTemplateManager templateBundelFiles = new RVImportTemplateManager();
                templateBundelFiles.Import(templateBundels);
            }

            // Mutates the caller's list. For example, [a.pro6, b.txt, c.docx] becomes [b.txt,
            // c.docx] when Word is found and [b.txt] when it is not.
            foreach (string filename in ImportFileList)
            {
                files.Remove(filename);
            }

            // True when at least one presentation bundle or playlist bundle was found; template
            // files alone return false.
            return ret;
        }

        /// <summary>
        /// Same flow as the file-picker overload for a list the caller already has: bundles and
        /// templates are imported at once, their paths are removed from files, and the window is
        /// shown for whatever is left.
        /// </summary>
        public bool? ImportPresentation(List<string> files)
        {
            bool? retImportAll = new bool?(false);

            retImportAll = ImportFilesWithoutDialog(files);
            if (files != null && files.Count > 0)
            {
                this.PresentationToLoad = files;
                this.Show();
            }
            return retImportAll;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Intializes the control values mostly based on the selected template and user preferences.
        /// </summary>
        private void InitializeControl()
        {
            // Starts from the template currently selected for presentations; btnImportAll_Click
            // writes the user's choice back to RVTemplateDocument.
            SelectedTemplate = RVTemplateDocument.SelectedPresentationTemplate;

            RVProPresenterVisualSettings preferenceSetting = RVProPresenterVisualSettings.GetInstance();
            _isExpended = preferenceSetting.IsExpended;
            if (_isExpended)
            {
                // Widens the window right away when the last session left it expanded.
                SetWindowSize();
            }
            txtPlaylistName.Text = preferenceSetting.NewPlaylistName;

            RVPreferencesDisplay preference = RVPreferencesDisplay.GetInstance();

            // The size combo starts from the display preferences' screen width and height, not
            // from the PresentationWidth and PresentationHeight that SaveSettings stores.
            cmbSize.WidthMeasure = preference.ScreenWidth;
            cmbSize.HeightMeasure = preference.ScreenHeight;

            SelectedCategory = RVProPresenterVisualSettings.GetInstance().SelectedImportCategory;
            if (string.IsNullOrEmpty(SelectedCategory))
            {
                SelectedCategory = DEFAULT_CATEGORY;
            }

            // The saved category may have been deleted from the library, or may be the built-in
            // default, so it is added to the cached list to keep the combo selection valid.
            if (!LibraryCategories.Contains(SelectedCategory)) // if the default category hasn't been added as a category yet, so user can see it selected in the drop down
            {
                LibraryCategories.Add(SelectedCategory);

            }

            cmbDelimiter.Text = preferenceSetting.Delimiter;

            if (string.IsNullOrEmpty(cmbDelimiter.Text))
            {
                // An empty saved delimiter falls back to line breaks, which SetDelimiter maps to
                // CRLF and LF.
                cmbDelimiter.Text = RVImportFilesDialogResources.CAPTION_LINEBREAK;
            }

            Destination = preferenceSetting.Destination;
            // This value is overwritten in the Loaded handler with the stored
            // ImportDelimeterValue.
            txtDelimiterPerSlide.Text = preferenceSetting.DelimiterPerSlide;
            _updateSizeSettings = true;
        }

        /// <summary>
        /// Builds the list of files shown in the dialog.
        /// </summary>
        private void CreateFileList()
        {
            // Rebuilt from scratch on each call, so calling it twice does not duplicate rows.
            Files.Clear();

            if (this.dialogMode == ImportDialogMode.CopiedText)
            {
                Files.Add(new ImportFileDetail()
                {
                    FileName = System.Windows.Clipboard.GetText().Split(System.Environment.NewLine.ToCharArray())[0],
                });
            }
            else
            {
                foreach (string fileName in PresentationToLoad)
                {
                    // Paths that no longer exist are left out of the list but stay in
                    // PresentationToLoad.
                    if (System.IO.File.Exists(fileName))
                    {
                        FileInfo file = new System.IO.FileInfo(fileName);
                        Files.Add(new ImportFileDetail
                        {
                            FileFullName = file.FullName,
                            FileName = file.Name,
                            Size = file.Length,
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Changes the windows size when Expand button is clicked
        /// </summary>
        private void SetWindowSize()
        {
            // BeginInit and EndInit group the width and position changes into one layout update.
            this.BeginInit();

            if (_isExpended)
            {
                // Moves the left edge by half the width gained so the window grows about its
                // centre. For example, with MinWidth 500 and MaxWidth 800 the window moves 150
                // left and widens by 300.
                this.Left -= (this.MaxWidth - this.MinWidth) / 2;
                this.Width = this.MaxWidth;
                btnExpend.Content = ">>";
            }
            else
            {
                this.Width = this.MinWidth;
                // Mirror of the expand case: after shrinking, moving right by the same half
                // difference puts the centre back where it was.
                this.Left += (this.MaxWidth - this.MinWidth) / 2;
                btnExpend.Content = "<<";
            }

            this.UpdateLayout();

            this.EndInit();
        }

        /// <summary>
        /// Called both for bundles in ImportFilesWithoutDialog, with null parameters, and from
        /// Import All. A null result means RVFileImporter was started and its completion handler
        /// does the rest; an empty list means nothing could be imported, and a message is shown.
        /// </summary>
        private void ImportAllPresentation(RVPresentationParameters presentationParam)
        {
            List<IRVPresentation> importedPresentations = null;
            try
            {
                importedPresentations = ImportAndAddPresentations(presentationParam, PresentationToLoad);

                if (importedPresentations != null)
                {
                    if (importedPresentations.Count != 0)
                    {
                        AddPresentations(importedPresentations);
                    }
                    else
                    {
                        ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                        messageBox.Show(RVImportFilesDialogResources.MESSAGE_UNABLE_TO_IMPORT_FILES, RVImportFilesDialogResources.CAPTION_UNABLE_TO_IMPORT, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }
            catch (IOException ex)
            {
                // IOException, COMException and all other failures each get their own message, and
                // none of them reach the caller.
                RVMessageBox.Show(ex.Message.ToString());
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // A COM error is reported as Office not being detected, since Word documents are
                // read through Office.
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_OFFICENOTDETECTED);
            }
            catch (Exception ex)
            {
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_ERRORIMPORTPRESENTATION + ex.Message);
            }
        }

        private void AddPresentations(List<IRVPresentation> importedPresentations)
        {
            foreach (IRVPresentation presentation in importedPresentations)
            {
                if (presentation != null)
                {
                    // The file-exists dialog is skipped once apply-all is set, and then the stored
                    // _overwrite choice is used for every clash that follows.
                    if (RVPresentationDocument.ContainsPresentation(presentation.Name) && !_applyAll)
                    {
                        RVFileAlreadyExistsErrorDialog dialog = new RVFileAlreadyExistsErrorDialog(presentation.Name, "Library");
                        dialog.ShowDialog();
                        switch (dialog.UserResponse)
                        {
                            case RVFileExistsUserResponses.OverWrite:
                                _overwrite = true;
                                break;
                            case RVFileExistsUserResponses.CreateNew:
                                this._overwrite = false;
                                break;
                            // Cancel keeps the library copy as it is but still adds the
                            // presentation to the target playlist if it is not already there, and
                            // continue skips the library add and the apply-all update.
                            case RVFileExistsUserResponses.Cancel:
                                if (this._selectedPlaylistItem != null && !this._selectedPlaylistItem.PlaylistItems.Contains(presentation as IRVPlaylistItem))
                                {
                                    RVPresentationPlaylistItem item = new RVPresentationPlaylistItem(presentation);
                                    this._selectedPlaylistItem.AddItem(item);
                                    if (PresentationAddedToPlaylist != null)
                                        PresentationAddedToPlaylist(item);
                                }
                                continue;
                        }
                        // Only Overwrite and CreateNew reach this line, so a Cancel never turns on
                        // apply-all.
                        _applyAll = dialog.ApplyAll;
                    }
                    RVPresentationDocument.AddPresentation(presentation, _overwrite);
                    AddPresentationInSelectedPlayList(presentation);
                }
            }
            // Selection in the library happens only when there is no target playlist, because
            // SelectPresentationInLibrary returns early when one is set.
            if (importedPresentations.Count > 0)
            {
                SelectPresentationInLibrary(importedPresentations[0].Name);
            }
        }

        private void SelectPresentationInLibrary(string presentationName)
        {
            if (_selectedPlaylistItem == null)
            {
                RVPresentationInfo presInfo = RVPresentationDocument.GetPresentationInfo(presentationName);
                RVLibraryServices servicesLib = RVLibraryServices.GetInstance();
                servicesLib.SelectInLibrary(presInfo, true);
            }
        }

        /// <summary>
        /// Signature for PresentationAddedToPlaylist, which passes the playlist item that was just
        /// added.
        /// </summary>
        public delegate void presentationaddedtoplaylist(IRVPlaylistItem item);

        /// <summary>
        /// Static, so subscribers hear about additions from every instance of this dialog, and they
        /// stay subscribed after the dialog closes.
        /// </summary>
        public static  event presentationaddedtoplaylist PresentationAddedToPlaylist;

        private void AddPresentationInSelectedPlayList(IRVPresentation presentation)
        {
            if (_selectedPlaylistItem != null)
            {
                RVPresentationPlaylistItem item = new RVPresentationPlaylistItem(presentation);

                _selectedPlaylistItem.AddItem(item);

                if (PresentationAddedToPlaylist != null)
                    PresentationAddedToPlaylist(item);
            }
        }

        /// <summary>
        /// Must run before the import so that AddPresentations and fileImporter_OnImportComplete
        /// know which playlist to fill. For the Library destination nothing is set, so
        /// _selectedPlaylistItem keeps its value, which is null in a new dialog.
        /// </summary>
        private void CreateOrSelectPlayList()
        {
            RVLayoutViewModel layoutModel = RVLayoutViewModel.GetLayoutViewModel();
            if (Destination == RVPresentationDestination.PlayList)
            {
                // A library playlist is reused only when one is selected and its IsPcoPlaylist
                // flag is false; otherwise imports go to the library alone.
                if (layoutModel.LibraryPlayListVM.SelectedPlaylist != null && !layoutModel.LibraryPlayListVM.SelectedPlaylist.IsPcoPlaylist)
                {
                    _selectedPlaylistItem = layoutModel.LibraryPlayListVM.SelectedPlaylist;
                }
            }
            else if (Destination == RVPresentationDestination.NewPlayList)
            {
                RVPlaylistDocument playlistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.LIBRARY);
                string playListName = txtPlaylistName.Text;
                // An empty name box falls back to the resource's new-playlist caption.
                if (string.IsNullOrEmpty(playListName))
                {
                    playListName = RVImportFilesDialogResources.CAPTION_NEWPLAYLIST;
                }
                RVPlaylist playList = new RVPlaylist(playListName, true);
                playlistDocument.AddPlaylist(playList);
                ///Setting the selection to newly created playlist.
                foreach (RVPlaylist pl in playlistDocument.Playlists)
                {
                    pl.IsSelected = false;
                }
                _selectedPlaylistItem = playList;
                layoutModel.LibraryPlayListVM.SelectedPlaylist = _selectedPlaylistItem;
                _selectedPlaylistItem.IsSelected = true;
            }
        }

        private List<IRVPresentation> ImportAndAddPresentations(RVPresentationParameters presentationParam, List<string> presentationList)
        {
            List<IRVPresentation> presentations = new List<IRVPresentation>();
            switch (dialogMode)
            {
                case ImportDialogMode.CopiedText:
                    {
                        // The clipboard is read again at import time, so what is imported is what
                        // is on the clipboard when Import All runs, not when the dialog opened.
                        string text = System.Windows.Clipboard.GetText();
                        if (text != string.Empty)
                        {
                            // The name is the first non-empty line. For example, clipboard text
                            // "\r\nAmazing Grace\r\nverse" gives "Amazing Grace".
                            string validName = text.Split(System.Environment.NewLine.ToCharArray()).FirstOrDefault<string>(str => !string.IsNullOrEmpty(str));

                            // Limits the name to 50 characters; a 60-character first line keeps
                            // its first 50, and only then is the name passed to Validate.
                            if (validName.Length > 50)
                            {
                                validName = validName.Substring(0, 50);
                            }
                            validName = RVPresentationDocument.Validate(validName);

                            presentations.Add(RVPresentationDocument.ImportFromCopiedText(validName, text, false, _delimiterOther, presentationParam));
                            if (presentations.Count >= 1)
                            {
                                // Title is set to the name as it stands after Validate.
                                presentations[0].Title = validName;
                            }
                        }
                        break;
                    }
                default:
                    {
                        presentations = ImportPresentationsToPro(presentationParam, presentationList);
                        break;
                    }
            }
            return presentations;
        }

        /// <summary>
        /// Builds one presentation without adding it to the library, for the edit buttons. In
        /// copied-text mode it takes the first non-empty clipboard line as the name, without the
        /// 50-character limit used by ImportAndAddPresentations; otherwise it returns the first
        /// presentation the importer builds from the list, or null.
        /// </summary>
        private IRVPresentation GetPresentationObjects(RVPresentationParameters presentationParam, List<string> presentationList)
        {
            IRVPresentation presentation = null;
            switch (dialogMode)
            {
                case ImportDialogMode.CopiedText:
                    {
                        string text = System.Windows.Clipboard.GetText();
                        if (text != string.Empty)
                        {
                            string name = text.Split(System.Environment.NewLine.ToCharArray()).FirstOrDefault<string>(str => !string.IsNullOrEmpty(str));
                            name = RVPresentationDocument.Validate(name);
                            presentation = RVPresentationDocument.ImportFromCopiedText(name, text, false, _delimiterOther, presentationParam);
                        }
                        break;
                    }
                default:
                    if (presentationList != null && presentationList.Count > 0)
                    {
                        RVFileImporter importer = new RVFileImporter(RVImportExportMode.Library, _delimiterOther, false);
                        importer.PresentationParams = presentationParam;
                        IEnumerable<IRVPresentation> presentations = importer.GetPresentation(presentationList);
                        if (presentations.Count() > 0)
                        {
                            presentation = presentations.ElementAt(0);
                        }
                    }
                    break;
            }

            return presentation;
        }

        private List<IRVPresentation> ImportPresentationsToPro(RVPresentationParameters presentationParam, List<string> presentationList)
        {
            List<IRVPresentation> presentations = new List<IRVPresentation>();
            if (presentationList != null && presentationList.Count > 0)
            {
                // The importer shares _delimiterOther, so SetDelimiter must have filled it before
                // this call.
                RVFileImporter fileImporter = new RVFileImporter(RVImportExportMode.Library, _delimiterOther, false);
                fileImporter.OnImportComplete += new EventHandler(fileImporter_OnImportComplete);
                fileImporter.PresentationParams = presentationParam;
                // The importer gets PresentationToLoad itself rather than the presentationList
                // argument; the two are the same list on the shown call paths.
                fileImporter.ImportPresentation(PresentationToLoad);

                presentations = null;
                // Returns null whenever files were handed to the importer, so
                // ImportAllPresentation neither adds presentations nor shows its failure message;
                // results arrive through fileImporter_OnImportComplete. An empty or null list
                // returns an empty list instead, which triggers that message.
                return null;
            }

            return presentations;
        }

        private void fileImporter_OnImportComplete(object sender, EventArgs e)
        {
            RVFileImporter fileImporter = sender as RVFileImporter;
            // Removing a new delegate for the same instance and method detaches the handler,
            // because delegates with equal target and method compare as equal.
            fileImporter.OnImportComplete -= new EventHandler(fileImporter_OnImportComplete);

            List<string> presentationImported = fileImporter.GetImportedPresentations();

            if (_selectedPlaylistItem != null)
            {
                foreach (string presentationName in presentationImported)
                {
                    // Items are made from the imported names, not from presentation objects.
                    RVPresentationPlaylistItem item = new RVPresentationPlaylistItem(presentationName, true);
                    _selectedPlaylistItem.AddItem(item);
                }
            }

            // Unlike AddPresentations, this selects the first result in the library even when a
            // playlist was filled.
            if (presentationImported.Count > 0)
            {
                // GetFileNameWithoutExtension strips any folder and extension before the lookup,
                // so "Songs\Amazing.pro6" is looked up as "Amazing".
                RVPresentationInfo presInfo = RVPresentationDocument.GetPresentationInfo(System.IO.Path.GetFileNameWithoutExtension(presentationImported[0]));
                RVLibraryServices servicesLib = RVLibraryServices.GetInstance();
                servicesLib.SelectInLibrary(presInfo, true);
            }
        }

        /// <summary>
        /// Create the params that create a presentation e.g. Width, Height, category and delimiters per slide.
        /// Other Codes must use this instead of many params.
        /// This will improve code clarity.
        /// </summary>
        /// <returns></returns>
        private RVPresentationParameters GetPresentationParam()
        {
            RVPresentationParameters param = new RVPresentationParameters();
            param.Height = (float)cmbSize.HeightMeasure;
            param.Width = (float)cmbSize.WidthMeasure;
            param.SelectedCategory = SelectedCategory;
            // An empty box gives one delimiter per slide. For non-empty text, TryParse writes its
            // result into count, so "3" gives 3 and "abc" gives 0.
            int count = 1;
            if (!String.IsNullOrEmpty(txtDelimiterPerSlide.Text))
            {
                int.TryParse(txtDelimiterPerSlide.Text, out count);
            }

            param.DelemetersPerSlide = count;

            return param;
        }

        /// <summary>
        /// Save the preference selection: Width, Delimeter, Custom Size.
        /// </summary>
        private void SaveSettings()
        {
            // Persists the dialog's size, delimiter, destination, playlist name, layout and
            // per-slide count. The category is stored separately by SelectedCategory_Callback, and
            // the template is stored by btnImportAll_Click.
            RVProPresenterVisualSettings preferenceSetting = RVProPresenterVisualSettings.GetInstance();
            preferenceSetting.PresentationWidth = cmbSize.WidthMeasure;
            preferenceSetting.PresentationHeight = cmbSize.HeightMeasure;
            preferenceSetting.Delimiter = cmbDelimiter.Text;
            preferenceSetting.Destination = Destination;
            preferenceSetting.NewPlaylistName = txtPlaylistName.Text;
            preferenceSetting.IsExpended = _isExpended;
            preferenceSetting.DelimiterPerSlide = txtDelimiterPerSlide.Text;
            preferenceSetting.SaveSettings();
        }

        /// <summary>
        /// Checks whether the files to load can be imported from this dialog.
        /// </summary>
        /// <returns></returns>
        private bool IsValid()
        {
            // True as soon as any file has an extension this dialog can import, compared in lower
            // case, and true for copied text. An empty PresentationToLoad gives false, so Import
            // All then closes without importing.
            bool isValid = false;
            if (dialogMode == ImportDialogMode.CopiedText)
            {
                isValid = true;
            }
            else
            {
                foreach (string fileName in PresentationToLoad)
                {
                    string extension = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
                    if (extension == RVFileExtensions.PRO6 || extension == ".txt" || extension == RVFileExtensions.PRO6_BUNDLE || extension == ".usr" || extension == ".doc" || extension == ".docx" || extension == ".rtf")
                    {
                        isValid = true;
                        break;
                    }
                    else
                    {
                        isValid = false;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// This method will set the delimiter that will be used while importing the presentations
        /// </summary>
        private void SetDelimiter()
        {
            // Each choice adds a pair: two line-ending forms for paragraph or line breaks, so text
            // with either CRLF or LF splits alike, and for a custom delimiter the typed text plus
            // an empty string.
            _delimiterOther.Clear();
            if (cmbDelimiter.Text.Equals(RVImportFilesDialogResources.CAPTION_PARAGRAPHBREAK, StringComparison.InvariantCulture))
            {
                _delimiterOther.Add("\r\n\r\n");
                _delimiterOther.Add("\n\n");
            }
            else if (cmbDelimiter.Text.Equals(RVImportFilesDialogResources.CAPTION_LINEBREAK, StringComparison.InvariantCulture))
            {
                _delimiterOther.Add("\r\n");
                _delimiterOther.Add("\n");
            }
            else
            {
                _delimiterOther.Add(cmbDelimiter.Text);
                _delimiterOther.Add(string.Empty);
            }
        }

        /// <summary>
        /// Validates the number user enters in total. It shows error message if delimiter is not valid.
        /// </summary>
        /// <returns></returns>
        private bool ValidateDelimiter()
        {
            // Returns whether the per-slide box holds a usable number and writes it back
            // normalized.
            string text = txtDelimiterPerSlide.Text;
            bool retValue = true;
            if (string.IsNullOrEmpty(text))
            {
                // An empty box is treated as valid and reset to 1.
                txtDelimiterPerSlide.Text = "1";
                return true;
            }

            string message = string.Empty;
            double dvalue;
            int valueInt = 0;
            if (!double.TryParse(text, out dvalue))
            {
                retValue = false;
                message = RVImportFilesDialogResources.MSG_INVALIDVALUE;
            }
            else
            {
                // Decimals are rounded to the nearest whole number, with halves going to the even
                // value, so "2.6" becomes 3, "2.5" becomes 2 and "0.4" becomes 0, which is
                // rejected as too small.
                valueInt = (int)Math.Round(dvalue);
                if (valueInt < 1)
                {
                    retValue = false;
                    message = RVImportFilesDialogResources.MSG_VALUETOOSMALL;
                }
            }

            if (retValue)
            {
                txtDelimiterPerSlide.Text = valueInt.ToString();
            }
            else
            {
                // The resource message gets the rejected text as {0} and a line break as {1}.
                RVMessageBox.Show(string.Format(message, text, Environment.NewLine));
            }
           
            return retValue;
        }

        private ObservableCollection<string> _libraryCategories;
        #endregion

        #region EventHandlers

        #region WindowEvents

        /// <summary>
        /// Asks for a custom presentation size and applies it to the size selection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSize_OnCustomSizeSelected(object sender, RoutedEventArgs e)
        {
            // The custom size dialog is shared through GetInstance; its values are copied back
            // only when it returns true, so cancelling keeps the current size.
            RVCustomPresentationSizeDialog sizeDialog = RVCustomPresentationSizeDialog.GetInstance();
            sizeDialog.Width = (decimal)cmbSize.WidthMeasure;
            sizeDialog.Height = (decimal)cmbSize.HeightMeasure;
            sizeDialog.Owner = this;
            if (sizeDialog.ShowDialog() == true)
            {
                cmbSize.WidthMeasure = (float)sizeDialog.Width;
                cmbSize.HeightMeasure = (float)sizeDialog.Height;
            }
        }

        /// <summary>
        /// Saves the settings, closes the window and imports all files into the chosen destination.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportAll_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the chosen template for later presentations before the window closes.
            RVTemplateDocument.SelectedPresentationTemplate = SelectedTemplate;
            SaveSettings();
            SetDelimiter();
            // The window is closed before the import runs; the control values are still read
            // afterwards by CreateOrSelectPlayList and GetPresentationParam.
            Close();
            if (IsValid())
            {
                // The target playlist must be fixed before ImportAllPresentation starts the
                // importer, whose completion handler reads _selectedPlaylistItem.
                CreateOrSelectPlayList();
                ImportAllPresentation(GetPresentationParam());
            }
        }

        /// <summary>
        /// On the button click events of the Edit presentation and the Edit Presentation button; show the editor window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            IRVPresentation presentation = null;
            // SetDelimiter must run first because GetPresentationObjects hands _delimiterOther to
            // the importer.
            SetDelimiter();
            presentation = GetPresentationObjects(GetPresentationParam(), new List<string> { SelectedFile.FileFullName });
            if (presentation == null)
            {
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_FILEISEMPTY);
                return;
            }

            // Only one reflow window may exist, so the edit is dropped when one is already open.
            if (RVSlideReflow.HasWindow())
                return;
            RVWindow window = RVSlideReflow.GetInstance(presentation as RVPresentation, false);
            RVSlideReflow content = window.Content as RVSlideReflow;
            // The reflow window gets its own copy of the template command bindings, because routed
            // commands raised inside it do not reach this dialog's bindings.
            SetRelowCommandBinding(content);
            if (content != null)
            {
                content.Destination = this.Destination;
                content.DestinationPlaylistName = txtPlaylistName.Text;
            }

            // This dialog stays hidden while the modal reflow editor is open, and becomes visible
            // again unless the edited file was the last one.
            Visibility = Visibility.Hidden;
            if (window.ShowDialog() == true)
            {
              
                // FileFullName is not set for copied text, so the IsRALVAVIAFile check runs only for
                // real files.
                if ((!string.IsNullOrEmpty(SelectedFile.FileFullName)) && RVFileImporter.IsRALVAVIAFile(SelectedFile.FileFullName, _delimiterOther))
                {
                    RVFileImporter.AddRALVAVIAReportingInfo(presentation, true);
                
                }
          
                 // A successful edit removes the file from both PresentationToLoad and the visible
                 // list, so Import All skips it; the dialog closes once no files are left.
                 PresentationToLoad.Remove(SelectedFile.FileFullName);
                 Files.Remove(SelectedFile);
                 
                 if (Files.Count == 0)
                 {
                     Close();
                 }
                 else
                 {
                     Visibility = Visibility.Visible;
                 }
                
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same flow as btnEdit_Click, except that after a successful edit the file is removed only
        /// from Files and stays in PresentationToLoad.
        /// </summary>
        private void singleFileEditBtn_Click(object sender, RoutedEventArgs e)
        {
            IRVPresentation presentation = null;
            SetDelimiter();
            presentation = GetPresentationObjects(GetPresentationParam(), new List<string> { SelectedFile.FileFullName });
            if (presentation == null)
            {
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_FILEISEMPTY);
                return;
            }

            if (RVSlideReflow.HasWindow())
                return;
            RVWindow window = RVSlideReflow.GetInstance(presentation as RVPresentation, false);
            RVSlideReflow content = window.Content as RVSlideReflow;
            SetRelowCommandBinding(content);
            if (content != null)
            {
                content.Destination = this.Destination;
                content.DestinationPlaylistName = txtPlaylistName.Text;
            }

            Visibility = Visibility.Hidden;
            if (window.ShowDialog() == true)
            {

                if ((!string.IsNullOrEmpty(SelectedFile.FileFullName)) && RVFileImporter.IsRALVAVIAFile(SelectedFile.FileFullName, _delimiterOther))
                {
                    RVFileImporter.AddRALVAVIAReportingInfo(presentation, true);

                }

                Files.Remove(SelectedFile);

                if (Files.Count == 0)
                {
                    Close();
                }
                else
                {
                    Visibility = Visibility.Visible;
                }

            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Hides and Shows the PlayList/collection combolist.
        /// Expands the window which shows playlist/collection combo list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExpend_Click(object sender, RoutedEventArgs e)
        {
            // Flips between the narrow and wide layouts; SaveSettings stores the resulting state.
            _isExpended = !_isExpended;
            SetWindowSize();
        }

        /// <summary>
        /// Creates the File list and restores the delimiters per slide value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RVImportFilesDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // The list is built on Loaded because PresentationToLoad is set by ImportPresentation
            // after construction, just before Show.
            CreateFileList();
            if (Files.Count == 1)
            {
                // With a single file it is selected at once, so the edit buttons have a
                // SelectedFile without the user clicking a row.
                SelectedFile = Files[0];
            }
            cmbDelimiter.Focus();

            // Overrides the DelimiterPerSlide value set by InitializeControl with the per-slide
            // count stored from the last focus change.
            txtDelimiterPerSlide.Text = RVProPresenterVisualSettings.GetInstance().ImportDelimeterValue.ToString();
        }

        /// <summary>
        /// Shows the playlist name box only when a new playlist is the destination.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDestination_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a new playlist needs a name, so the group box grows to fit the name box and
            // shrinks back when it is hidden.
            if (Destination == RVPresentationDestination.NewPlayList)
            {
                grpDestination.Height = 82;
                txtPlaylistName.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                grpDestination.Height = 60;
                txtPlaylistName.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// - Close Event cannot be used since other pages closes its dependencies first.
        /// Causing the file dialog to be unable to acccess the required object on the MainPage;
        /// Thus focusing the Mainpage.
        /// - Set the closing flag and detach the window events.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RVImportFilesDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Returns focus to the owner window before this dialog goes away.
            Owner.Focus();
            // From here on, losing focus in the per-slide box no longer runs validation that could
            // block the close.
            _isClosing = true;
            // Detaching both handlers keeps a later close or load on this instance from running
            // them again.
            Loaded -= new RoutedEventHandler(RVImportFilesDialog_Loaded);
            Closing -= new System.ComponentModel.CancelEventHandler(RVImportFilesDialog_Closing);
        }

        /// <summary>
        /// Closes the Import file Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

       /// <summary>
       /// Validates the Delimetter and forbids focus from leaving.
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void txtDelimiterPerSlide_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // Validation is skipped while closing so an invalid value cannot trap focus.
                if (!_isClosing)
                {
                    if (!ValidateDelimiter())
                    {
                        // Marking the focus change as handled keeps keyboard focus in the box
                        // until the value is valid.
                        e.Handled = true;
                    }
                }

                // The stored value is set to 1 first; if the conversion below throws, for example
                // on a rejected value such as "abc", the catch swallows it and 1 stays stored.
                RVProPresenterVisualSettings.GetInstance().ImportDelimeterValue = 1;
                RVProPresenterVisualSettings.GetInstance().ImportDelimeterValue = Convert.ToInt32(txtDelimiterPerSlide.Text);
            }
            catch
            { }
        }


        /// <summary>
        /// Saves the user selection for screen width and height
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores selection changes raised before InitializeControl has finished, so setting
            // up the window does not overwrite the saved index.
            if (_updateSizeSettings)
            {
                RVProPresenterVisualSettings.GetInstance().SelectedImportSizeIndex = cmbSize.SelectedIndex;
            }
        }

        /// <summary>
        /// Saves the user selection  for delimeter and delimeter per slie selecion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDelimiter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            // A stored value of 0 means no per-slide count was ever saved; then the first
            // delimiter entry defaults to 2 delimiters per slide and any other entry to 1.
            if (settings.ImportDelimeterValue == 0)
            {
                ComboBox comboBox = sender as ComboBox;
                if (comboBox.SelectedIndex == 0)
                {
                    txtDelimiterPerSlide.Text = "2";
                    settings.ImportDelimeterValue = 2;
                }
                else
                {
                    txtDelimiterPerSlide.Text = "1";
                    settings.ImportDelimeterValue = 1;
                }
            }
        }

        #region Command Binding

        /// <summary>
        /// Gives the reflow window the same seven template commands and handlers that
        /// SetImportDialogCommandBindings binds on this dialog.
        /// </summary>
        private void SetRelowCommandBinding(RVSlideReflow reflow)
        {
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.CreateNewTemplateGroupCommand, CreateNewTemplateGroupCommand_Executed));
            reflow.CommandBindings.Add(new CommandBinding(RVFileCommands.SaveSelectedSlidesAsTemplateCommand, SaveSelectedSlidesAsTemplateCommand_Executed, SaveSelectedSlidesAsTemplateCommand_CanExecute));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplateSizeTextToFitCommand, ToggleTemplateSizeTextToFitCommand_Executed));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplatePreserveTextAttributesCommand, ToggleTemplatePreserveTextAttributesCommand_Executed));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.EditTemplateGroupCommand, EditTemplateGroupCommand_Executed));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.AddSlideToTemplateGroupCommand, AddSlideToTemplateGroupCommand_Executed));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeleteTemplateGroupCommand, DeleteTemplateGroupCommand_Executed));

        }

        /// <summary>
        /// Binding all commands for the reflow window.This ensures it   has its own collection it doesn't use the main window command.
        /// </summary>
        /// <param name="rVImportFilesDialog"></param>
        private void SetImportDialogCommandBindings(RVImportFilesDialog rVImportFilesDialog)
        {
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.CreateNewTemplateGroupCommand, CreateNewTemplateGroupCommand_Executed));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVFileCommands.SaveSelectedSlidesAsTemplateCommand, SaveSelectedSlidesAsTemplateCommand_Executed, SaveSelectedSlidesAsTemplateCommand_CanExecute));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplateSizeTextToFitCommand, ToggleTemplateSizeTextToFitCommand_Executed));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplatePreserveTextAttributesCommand, ToggleTemplatePreserveTextAttributesCommand_Executed));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.EditTemplateGroupCommand, EditTemplateGroupCommand_Executed));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.AddSlideToTemplateGroupCommand, AddSlideToTemplateGroupCommand_Executed));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeleteTemplateGroupCommand, DeleteTemplateGroupCommand_Executed));
        }

        #region Events

        /// <summary>
        /// Fires the Delete Library Template dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Asks for confirmation before deleting the template group passed as the command
            // parameter; the group is deleted only when the dialog returns true.
            RVLayoutViewModel viewModel = RVLayoutViewModel.GetLayoutViewModel();
            if (viewModel != null)
            {
                RVTemplateGroup group = e.Parameter as RVTemplateGroup;
                RVRemoveTemplateGroup dialog = new RVRemoveTemplateGroup(group.Name);
                dialog.ShowDialog();
                if (dialog.DialogResult.Value && group != null)
                {
                    RVTemplateDocument.DeleteTemplateGroup(group);
                }

            }
            e.Handled = true;
        }

        /// <summary>
        /// Fires the Add Slide Template Group dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddSlideToTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVLayoutViewModel viewModel = RVLayoutViewModel.GetLayoutViewModel();
            if (viewModel != null)
            {
                RVTemplateGroup group = e.Parameter as RVTemplateGroup;
                // The layout view model adds the slide, and the template document is saved
                // straight after so the change is written out.
                viewModel.AddSlideToTemplateGroupCommand_Executed(group);
                RVTemplateDocument.Save();
            }
        }

        /// <summary>
        /// Fires the Edit Template Group Command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVLayoutViewModel viewModel = RVLayoutViewModel.GetLayoutViewModel();
            if (viewModel != null)
            {
                RVTemplateGroup group = e.Parameter as RVTemplateGroup;
                if (group != null)
                {
                    // Edit mode and the Template view mode are set before ActivePresentation so
                    // the editor opens the group as a template.
                    RVEditorLayoutViewModel.GetInstance().IsTemplateEditMode = true;
                    viewModel.EditorVM.Mode = SlideEditor.ViewMode.Template;
                    viewModel.EditorVM.ActivePresentation = group;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Toggles the template setting that preserves text attributes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ToggleTemplatePreserveTextAttributesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVProPresenterVisualSettings config = RVProPresenterVisualSettings.GetInstance();

            if (config != null)
            {
                // Flips the stored preference each time the command runs, so two runs leave it
                // unchanged.
                config.TemplatePreserveTextAttributes = !config.TemplatePreserveTextAttributes;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Toggles the template setting that sizes text to fit.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleTemplateSizeTextToFitCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVProPresenterVisualSettings config = RVProPresenterVisualSettings.GetInstance();

            if (config != null)
            {
                // Flips the stored size-text-to-fit preference, like the preserve-attributes
                // toggle above.
                config.TemplateSizeTextToFit = !config.TemplateSizeTextToFit;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Binds the CanExecute Property  for saving  presentation as Templates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveSelectedSlidesAsTemplateCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Defaults to false so the command stays disabled when no layout view model exists.
            e.CanExecute = false;
            RVLayoutViewModel viewModel = RVLayoutViewModel.GetLayoutViewModel();
            if (viewModel != null)
            {
                e.CanExecute = viewModel.SaveSlideAsTemplateCommand_CanExecute();
            }
        }

        /// <summary>
        /// Save the selected slides as Template.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveSelectedSlidesAsTemplateCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null)
            {
                RVLayoutViewModel.GetLayoutViewModel().SaveSlideAsTemplateCommand_Executed();
            }
        }

        /// <summary>
        /// Gets the ViewModel and creates a new Templatre group using RVLayoutviewModel when CreateNewTemplateGroup is called.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateNewTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null)
            {
                // Template group creation is left to the layout view model; nothing happens when
                // there is none.
                RVLayoutViewModel.GetLayoutViewModel().CreateNewTemplateGroup();
            }
        }

		#endregion

        #endregion

        #endregion

        #endregion

        #region INotify Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Helper method to notify of a changed property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        private void NotifyPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first so a subscriber removed between the null
            // check and the call cannot cause a null call.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
