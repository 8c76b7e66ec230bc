using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using ProPresenter.BO.Common;
using ProPresenter.BO.Importer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin
{
	public partial class RVImportPresentationsDialog : RVWindow
	{
        /// <summary>
        /// Event generated when a presentation is added to a playlist directly 
        /// from the Import dialog.  The Main window needs to know about this 
        /// operation in order to properly refresh the library view
        /// </summary>
        ///
        public delegate void presentationaddedtoplaylist(IRVPlaylistItem item);
        /// <summary>
        /// The event is static, so handlers stay subscribed across dialog instances. It is raised
        /// after each item is added to a playlist.
        /// </summary>
        public static event presentationaddedtoplaylist PresentationAddedToPlaylist;

        #region Private Data Members

            /// <summary>
            /// This holds the paths to import. In copied-text mode it holds one empty entry.
            /// </summary>
            List<string> _presentationsToImport = null;
            bool _applyAll = false;
            bool _OtherSelected = false;
            bool _overwrite = false;
            bool _insertblankslides = false;
            ImportDialogMode dialogMode = ImportDialogMode.Normal;
            RVPlaylist selectedPlaylistItem = null;

            /// <summary>
            /// This list is passed as-is to the importer and copied-text parser. The delimiter
            /// handlers rebuild it, and the blank-slide handlers append or remove keywords.
            /// </summary>
            List<string> DelimiterOther = new List<string>();

        #endregion

        #region Constructors

        private RVImportPresentationsDialog(ImportDialogMode importDialogMode)
        {
            this.InitializeComponent();
            // An owner is needed for WindowStartupLocation="CenterOwner" to center the dialog.
            SetupOwnerToMainWindow(this);

            this.dialogMode = importDialogMode;
            Title = RVImportPresentationsDialogResources.TITLE_IMPORT_OPTIONS;

            // Normal mode matches neither case and keeps the XAML visibility; PopulateUI decides
            // later.
            switch (importDialogMode)
            {
                case ImportDialogMode.NewFile:
                    DelimiterGrid.Visibility = Visibility.Collapsed;
                    InsertBlank.Visibility = Visibility.Collapsed;
                    Template.Visibility = Visibility.Collapsed;
                    Title = RVImportPresentationsDialogResources.TITLE_IMPORT_OPTIONS;
                    break;
                case ImportDialogMode.CopiedText:
                    Title = RVImportPresentationsDialogResources.TITLE_CREATE_FROM_COPIED_TEXT;
                    DelimiterGrid.Visibility = Visibility.Visible;
                    InsertBlank.Visibility = Visibility.Visible;
                    Template.Visibility = Visibility.Visible;
                    break;
            };
        }

        /// <summary>
        /// This constructor leaves dialogMode at Normal, which is used for multi-file imports.
        /// </summary>
        private RVImportPresentationsDialog()
        {
            //Initialize the UI components.
            this.InitializeComponent();
            SetupOwnerToMainWindow(this);

            //set the dialog titles.
            this.Title = RVImportPresentationsDialogResources.TITLE_IMPORT_OPTIONS;
        }

        #endregion

        #region Functions

        /// <summary>
        /// This function is called to oper the import options dialog form to
        /// ask the user how they want to import the files provided.
        /// </summary>
        /// <param name="fileName">Full path of the file to be imported.</param>
        /// <returns></returns>
        public static bool? ImportPresentation(ImportDialogMode importDialogMode, string fileName)
        {
            bool? retValue = false;
            bool localError = false;
            switch (importDialogMode)
            {
                case ImportDialogMode.CopiedText:
                    // Copied-text mode ignores any given path and reads the clipboard later, at OK
                    // time.
                    fileName = string.Empty;
                    break;
                default:
                    // Only an empty name opens the file picker; any other value is used as given.
                    if (fileName == string.Empty)
                    {
                        RVOpenFileDialog openFileDialog = new RVOpenFileDialog();
                        openFileDialog.Filter = "Importable Files (*.pro6;*.pro6x;*.pro6plx;*.pro6pl*.txt;*.rtf;*.doc;*.docx)|*.pro6;*.pro6x;*.pro6plx;*.pro6pl;*.txt;*.rtf;*.doc;*.docx";
                        // RVOpenFileDialog reports a Windows Forms DialogResult, not a WPF one.
                        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            fileName = openFileDialog.FileName;
                            if (RVFilePath.ExtensionMatches(fileName, RVFileExtensions.PRO6PL_BUNDLE))
                            {
                                // user is tryingto import a playlist bundle - this is a few commands we need and it's
                                // simpler to just do it here than to share 1/10th of the logic inside RVImportPlaylistsDialog
                                // and do the other 9/10ths of the logic in RVImportPresentationsDialog

                                RVPlaylistDocument d = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
                                // A playlist bundle is imported straight into the library playlist
                                // document. localError then skips the options dialog, so the
                                // caller gets false even though the import ran.
                                RVPlaylistDocument.Import(fileName, null, d);
                                localError = true;
                            }
                            else if (RVFilePath.ExtensionMatches(fileName, ".doc"))
                            {
                                //If we are trying to import a doc file it requires MS Word so check to see if it
                                //installed.
                                RegistryKey testKey = Registry.ClassesRoot.OpenSubKey(@"Word.Application", false);
                                if (testKey == null)
                                {
                                    LocalizationSettings.CurrentSetting.MessageBoxService.Show("IMPORT_DOC_FILE_REQUIRED_MSWORD");
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the picker returns false without showing the options
                            // dialog.
                            localError = true;
                        }
                    }
                    break;
            };

            if (localError == false)
            {
                RVImportPresentationsDialog form = new RVImportPresentationsDialog(importDialogMode);
                List<string> files = new List<string>();
                // A single path is wrapped in a list so both entry points share PopulateUI and the
                // importer.
                files.Add(fileName);
                form._presentationsToImport = files;
                form.PopulateUI();
                retValue = form.ShowDialog();
            }

            return retValue;
        }

        /// <summary>
        /// This function is called to oper the import options dialog form to
        /// ask the user how they want to import the files provided.
        /// </summary>
        /// <param name="files">Full paths of the files to be imported collection.</param>
        /// <returns></returns>
        public static bool? ImportPresentation(List<string> files)
        {
            bool? retValue = false;

            //If there were any files to import, prompt the user with the 
            //import options form.
            if (files != null && files.Count > 0)
            {
                RVImportPresentationsDialog form = new RVImportPresentationsDialog();
                form._presentationsToImport = files;
                form.PopulateUI();
                retValue = form.ShowDialog();
            }

            return retValue;
        }

        /// <summary>
        /// used to populate the form control values based on the type of the
        /// presentation being imported.
        /// </summary>
        private void PopulateUI()
        {
            //check if we need to show the text specific options.
            bool importedtextFile = dialogMode == ImportDialogMode.CopiedText;

            foreach (string file in _presentationsToImport)
            {
                // File names with no dot are ignored here. For example, "Song.DOCX" yields "docx".
                int lastIndexOfDot = file.LastIndexOf('.');
                if (lastIndexOfDot != -1)
                {
                    string extension = file.Substring(lastIndexOfDot + 1);
                    extension = extension.ToLower();
                    if (extension == "txt" ||
                        extension == "usr" ||
                        extension == "doc" ||
                        extension == "docx" ||
                        extension == "rtf")
                    {
                        // One text-like file is enough to show the delimiter options for the whole
                        // batch.
                        importedtextFile = true;
                        break;
                    }
                }
            }

            //decide what to do with the delimeter options panel.
            DelimiterGrid.IsEnabled = importedtextFile;
            if (importedtextFile == true)
            {
                DelimiterGrid.Visibility = Visibility.Visible;
                InsertBlank.Visibility = Visibility.Visible;
                Template.Visibility = Visibility.Visible;
            }
            else
            {
                // In copied-text mode importedtextFile starts as true, so this branch is reached
                // only for other modes.
                if (dialogMode != ImportDialogMode.CopiedText)
                {
                    DelimiterGrid.Visibility = Visibility.Collapsed;
                    InsertBlank.Visibility = Visibility.Collapsed;
                    Template.Visibility = Visibility.Collapsed;
                }
            }

            //populate the radio button with the default values.
            PopulateUISettings();
        }

        /// <summary>
        /// used to populate the form control values based on the settings
        /// stored in the Visual settings.
        /// </summary>
        private void PopulateUISettings()
        {
            RVProPresenterVisualSettings theSettings = RVProPresenterVisualSettings.GetInstance();

            // Setting IsChecked to true here fires the Checked handlers, and those handlers are
            // what fill DelimiterOther. PopulateUI must therefore run before ShowDialog. If no
            // saved delimiter setting is true, the list stays empty.
            this.ImportToLibraryOnlyRadioButton.IsChecked = theSettings.ImportToLibraryOnly;
            this.ImportToSelectedPlaylistRadioButton.IsChecked = theSettings.ImportToSelectedPlaylist;
            this.ImportToNewPlaylistRadioButton.IsChecked = theSettings.ImportToNewPlaylist;
            this.DelimiterSingleLineRadioButton.IsChecked = theSettings.DelimiterSingleLine;
            this.DelimiterParagraphBreakRadioButton.IsChecked = theSettings.DelimiterParagraphBreak;
            this.DelimiterOtherRadioButton.IsChecked = theSettings.DelimiterOther;
        }

        /// <summary>
        /// This function is called to respond to the click event on the OK
        /// button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Settings are saved even when validation then fails.
            SaveUISettings();
            if (IsValid())
            {
                // The dialog closes before importing, so the title and duplicate prompts below
                // appear on their own.
                this.Close();

                //Create the new or locate the existing playlist.
                CreateOrSelectPlayList();
                List<IRVPresentation> importedPresentations = null;
                try
                {
                    //Parse the presentations using the Tag Parser.
                    importedPresentations = GetPresentations();
                    // ImportPresentationsToPro returns null whenever it ran the file importer, so
                    // file imports skip both branches below. Only copied text or an empty file
                    // list produce a list here. An empty list shows the "unable to import"
                    // message.
                    if (importedPresentations != null)
                    {
                        //If there are any presenataions, add them to library and
                        //playslist ( if requested ), else show an error message.
                        if (importedPresentations.Count > 0)
                        {
                            AddPresentations(importedPresentations);
                        }
                        else
                        {
                            ProPresenterMessageBox msgBox = new ProPresenterMessageBox();
                            msgBox.Show(RVImportPresentationsDialogResources.MESSAGE_UNABLE_TO_IMPORT_FILES, RVImportPresentationsDialogResources.CAPTION_UNABLE_TO_IMPORT, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }

                }
                catch (IOException ex)
                {
                    // The raw I/O error text is shown to the user.
                    RVMessageBox.Show(ex.Message.ToString());
                }
                catch (COMException)
                {
                    //archaic Word error -2146959355 which happens when it doesn't exist
                    // any commands executed also tend to put up dialog boxes
                    // asking if you want to install Word which freezes this app, so we can't allow it right now
                    LocalizationSettings.CurrentSetting.MessageBoxService.Show("IMPORT_DOC_FILE_REQUIRED_MSWORD");
                }
                catch (Exception ex)
                {
                    RVMessageBox.Show(LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("PRESENTATION_IMPORT_ERROR") + ex.Message);
                }
            }
        }

        /// <summary>
        /// Stores the UI settings in the visual settings instance.
        /// </summary>
        private void SaveUISettings()
        {
            RVProPresenterVisualSettings theSettings = RVProPresenterVisualSettings.GetInstance();

            // These RadioButtons are not three-state and start unchecked, so IsChecked always
            // holds a value.
            theSettings.ImportToLibraryOnly = this.ImportToLibraryOnlyRadioButton.IsChecked.Value;
            theSettings.ImportToSelectedPlaylist = this.ImportToSelectedPlaylistRadioButton.IsChecked.Value;
            theSettings.ImportToNewPlaylist = this.ImportToNewPlaylistRadioButton.IsChecked.Value;
            theSettings.DelimiterSingleLine = this.DelimiterSingleLineRadioButton.IsChecked.Value;
            theSettings.DelimiterParagraphBreak = this.DelimiterParagraphBreakRadioButton.IsChecked.Value;
            theSettings.DelimiterOther = this.DelimiterOtherRadioButton.IsChecked.Value;
        }

        /// <summary>
        /// This function is called after the Ok button is clicked to decide
        /// whether to create a new playlist or select an existing one.
        /// </summary>
        private void CreateOrSelectPlayList()
        {
            // This is reset each time, so "Library only" leaves it null and nothing is added to a
            // playlist.
            selectedPlaylistItem = null;

            RVLayoutViewModel viewModel = RVLayoutViewModel.GetLayoutViewModel();

            //Decide what action to perform on the playlist selected by the
            //user.
            if (ImportToSelectedPlaylistRadioButton.IsChecked == true)
            {
                // This may be null when no playlist is selected; later steps then add to the
                // library only.
                selectedPlaylistItem = viewModel.LibraryPlayListVM.SelectedPlaylist;
            }
            else if (ImportToNewPlaylistRadioButton.IsChecked == true)
            {
                //create a new playlist document.
                RVPlaylistDocument playlistDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
                // The name is only checked for being empty, so a whitespace-only or repeated name
                // is accepted.
                RVPlaylist newPlaylist = new RVPlaylist(this.PlaylistNameTextBox.Text, true);
                playlistDoc.AddPlaylist(newPlaylist);
                selectedPlaylistItem = newPlaylist;
            }
        }

        /// <summary>
        /// This function checks the source of the presentations ( copied or
        /// file import ) and parses the presentations accordingly.
        /// </summary>
        /// <returns>List of the parsed presentations.</returns>
        List<IRVPresentation> GetPresentations()
        {
            List<IRVPresentation> presentations = new List<IRVPresentation>();

            switch (dialogMode)
            {
                case ImportDialogMode.CopiedText:
                    // The clipboard is read when OK is clicked, not when the dialog opened. Empty
                    // text gives no presentation.
                    string delimitedBlock = Clipboard.GetText();
                    if (delimitedBlock != string.Empty)
                    {
                        //Get the presentation title from the import presentation
                        //title dialog.
                        string title = RVImportPresentationTitleDialog.GetTitle(string.Empty);
                        //Validate the title.
                        title = RVPresentationDocument.Validate(title);
                        //Parse the text into a presentation.
                        presentations.Add(RVPresentationDocument.ImportFromCopiedText(title, delimitedBlock, DelimiterOther));
                    }
                    break;
                default:
                    //Import the specified files using the Tag Parser.
                    presentations = ImportPresentationsToPro();
                    break;
            }

            return presentations;
        }

        /// <summary>
        /// This function adds the presentations based on the selection options
        /// provided in the import UI.
        /// </summary>
        /// <param name="importedPresentations">collection of presentations
        /// to add based on the checkbox and options provided in the dialog
        /// itself.
        /// </param>
        private void AddPresentations(List<IRVPresentation> importedPresentations)
        {
            foreach (IRVPresentation newPresentation in importedPresentations)
            {
                if (newPresentation != null)
                {
                    //If the presentation is already there in library ask the
                    //user what action to perform.
                    if (RVPresentationDocument.ContainsPresentation(newPresentation.Name) &&
                        !_applyAll)
                    {
                        RVFileAlreadyExistsErrorDialog errorDialog = new RVFileAlreadyExistsErrorDialog(newPresentation.Name, "Library");
                        errorDialog.ShowDialog();
                        switch (errorDialog.UserResponse)
                        {
                            case RVFileExistsUserResponses.No:
                                _overwrite = false;
                                break;
                            case RVFileExistsUserResponses.Yes:
                                _overwrite = true;
                                break;
                            case RVFileExistsUserResponses.Cancel:
                                // Keep the library copy and only add it to the selected playlist.
                                if (selectedPlaylistItem != null &&
                                    !selectedPlaylistItem.PlaylistItems.Contains(newPresentation as IRVPlaylistItem))
                                {
                                    RVPresentationPlaylistItem existingItem = new RVPresentationPlaylistItem(newPresentation);
                                    selectedPlaylistItem.AddItem(existingItem);
                                    if (PresentationAddedToPlaylist != null)
                                        PresentationAddedToPlaylist(existingItem);
                                }
                                // Cancel leaves the library copy alone and skips the library add
                                // below. Because of the continue, a Cancel answer never updates
                                // _applyAll.
                                continue;
                        }
                        _applyAll = errorDialog.ApplyAll;
                    }

                    //Finally add the presentation to the library playlist document.
                    RVPresentationDocument.AddPresentation(newPresentation, _overwrite);

                    // Add the presentation to the playlist document too
                    if (selectedPlaylistItem != null)
                    {
                        RVPresentationPlaylistItem newItem = new RVPresentationPlaylistItem(newPresentation);
                        selectedPlaylistItem.AddItem(newItem);
                        if (PresentationAddedToPlaylist != null)
                            PresentationAddedToPlaylist(newItem);
                    }
                }
            }


            // Select just-imported presentation in library if there's no playlist selected
            if (selectedPlaylistItem == null && importedPresentations.Count > 0)
            {
                IRVPresentation newPresentation = importedPresentations[0];
                var result = RVPresentationDocument.GetPresentationInfo(newPresentation.Name);
                var service = RVLibraryServices.GetInstance();
                service.SelectInLibrary(result, true);
            }
        }

        /// <summary>
        /// This function is called to add the presentaions to library and
        /// playlist depending on how the user has requested.
        /// </summary>
        /// <param name="presentation">The presentation to import.</param>
        private void AddSinglePresentation(IRVPresentation presentation)
        {
            // Each call resolves the target playlist again, so in new-playlist mode every call
            // creates another playlist. There is no Cancel branch here, unlike AddPresentations.
            RVPlaylist playlistItem = null;

            RVLayoutViewModel viewModel = RVLayoutViewModel.GetLayoutViewModel();
            //Decide if a new playlist should be created or existing selected.
            if (ImportToSelectedPlaylistRadioButton.IsChecked == true)
            {

                playlistItem = viewModel.LibraryPlayListVM.SelectedPlaylist;
            }
            else if (ImportToNewPlaylistRadioButton.IsChecked == true)
            {
                //create a new playlist document.
                RVPlaylistDocument playlistDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
                RVPlaylist newPlaylist = new RVPlaylist(this.PlaylistNameTextBox.Text, true);
                playlistDoc.AddPlaylist(newPlaylist);
                playlistItem = newPlaylist;
            }

            if (presentation != null)
            {
                //If the presentation is already there in library ask the
                //user what action to perform.
                if (RVPresentationDocument.ContainsPresentation(presentation.Name) &&
                    !_applyAll)
                {
                    RVFileAlreadyExistsErrorDialog errorDialog = new RVFileAlreadyExistsErrorDialog(presentation.Name, "Library");
                    errorDialog.ShowDialog();
                    switch (errorDialog.UserResponse)
                    {
                        case RVFileExistsUserResponses.No:
                            _overwrite = false;
                            break;
                        case RVFileExistsUserResponses.Yes:
                            _overwrite = true;
                            break;
                    }
                    _applyAll = errorDialog.ApplyAll;
                }

                //Finally add the presentation to the library playlist document.
                RVPresentationDocument.AddPresentation(presentation, _overwrite);

                // Add the presentation to the playlist document too
                if (playlistItem != null)
                {
                    RVPresentationPlaylistItem newItem = new RVPresentationPlaylistItem(presentation);
                    playlistItem.AddItem(newItem);
                    if (PresentationAddedToPlaylist != null)
                        PresentationAddedToPlaylist(newItem);
                }
            }
        }

        /// <summary>
        /// used to import the presentations to ProPresenter.
        /// </summary>
        private List<IRVPresentation> ImportPresentationsToPro()
        {
            List<IRVPresentation> importedPresentations = new List<IRVPresentation>();
            //create instance for each import.
            if (this._presentationsToImport != null && this._presentationsToImport.Count > 0)
            {
                // The importer receives the same delimiter list and the blank-slide flag.
                RVFileImporter importer = new RVFileImporter(RVImportExportMode.ImportFiles, this.DelimiterOther, this._insertblankslides);
                importer.ImportPresentation(this._presentationsToImport);
                if (selectedPlaylistItem != null)
                {
                    List<string> importedPresentationList = importer.GetImportedPresentations();
                    foreach (string presentation in importedPresentationList)
                    {
                        // Playlist items are built from the names the importer reports, not from
                        // presentation objects.
                        RVPresentationPlaylistItem newItem = new RVPresentationPlaylistItem(presentation, true);
                        this.selectedPlaylistItem.AddItem(newItem);
                    }
                    selectedPlaylistItem.IsSelected = true;
                    // This is cleared after use so later steps see no target playlist and do not
                    // add these again.
                    this.selectedPlaylistItem = null;
                }

                importedPresentations = null;
                return null;
            }
            else
            {
                return importedPresentations;
            }
        }

        /// <summary>
        /// Property used to determine if the form is valid to import or not.
        /// </summary>
        /// <returns></returns>
        private bool IsValid()
        {
            bool retValue = false;

            // The new-playlist choice requires a name, and this check runs before any file checks.
            if (this.ImportToNewPlaylistRadioButton.IsChecked.Value &&
                string.IsNullOrEmpty(this.PlaylistNameTextBox.Text))
            {
                RVMessageBox.Show(RVImportPresentationsDialogResources.ERROR_EMPTYPLAYLISTNAME);
                return false;
            }


            //If the form is in copied mode return true.
            if (this.dialogMode != ImportDialogMode.CopiedText)
            {
                //need to do different things for one or multiple file(s).
                foreach (string file in this._presentationsToImport)
                {
                    //check the tag parser supported file.
                    string fileType = System.IO.Path.GetExtension(file).ToLowerInvariant();
                    if (fileType == RVFileExtensions.PRO6 ||
                        fileType == ".txt" ||
                        fileType == RVFileExtensions.PRO6_BUNDLE ||
                        fileType == ".usr" ||
                        fileType == ".doc" ||
                        fileType == ".docx" ||
                        fileType == ".rtf")
                    {
                        retValue = true;
                        break;
                    }
                    else
                    {
                        retValue = false;
                    }
                }
            }
            else
            {
                retValue = true;
            }

            return retValue;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel also stores the current choices, so they come back next time.
            SaveUISettings();
            this.Close();
        }

        private void DelimiterSingleLineRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            this._OtherSelected = false;
            // Changing the delimiter clears the whole list, including any Verse/Chorus/Misc
            // entries added for blank slides.
            if (DelimiterOtherTextBox != null && DelimiterOther != null)
                DelimiterOther.Clear();
            // Both the CRLF and LF forms are kept so text with either line ending splits. For a
            // paragraph break the entries are "\r\n\r\n" and "\n\n".
            DelimiterOther.Add(Environment.NewLine);
            DelimiterOther.Add("\n");
        }

        private void DelimiterParagraphBreakRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            this._OtherSelected = false;
            if (DelimiterOtherTextBox != null && DelimiterOther != null)
                DelimiterOther.Clear();
            DelimiterOther.Add(Environment.NewLine + Environment.NewLine);
            DelimiterOther.Add("\n\n");
        }

        private void DelimiterOtherRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            this._OtherSelected = true;
            if (DelimiterOtherTextBox != null)
            {
                if (DelimiterOther != null)
                {
                    DelimiterOther.Clear();
                    DelimiterOther.Add(DelimiterOtherTextBox.Text.ToString());
                    // The custom text plus an empty entry keeps two leading entries, like the
                    // line-break modes.
                    DelimiterOther.Add("");
                    // Clear dropped the section keywords, and this puts them back when the
                    // blank-slide box is ticked.
                    InsertBlankSlide_Checked(sender, e);
                }
            }
            else
                DelimiterOther = new List<string>() { "", "" };
        }

        private void RVWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void DelimiterOtherTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only while Other is selected, every keystroke rebuilds the list from the current
            // text.
            if (_OtherSelected)
            {
                this.DelimiterOtherRadioButton_Checked(sender, e);
            }
        }

        private void InsertBlankSlide_Checked(object sender, RoutedEventArgs e)
        {
            if (InsertBlankSlide != null)
            {
                if (InsertBlankSlide.IsChecked == true)
                {
                    // The Contains checks keep each keyword to a single entry when this handler
                    // runs again from the Other handler.
                    if (!DelimiterOther.Contains("Verse"))
                        DelimiterOther.Add("Verse");
                    if (!DelimiterOther.Contains("Chorus"))
                        DelimiterOther.Add("Chorus");
                    if (!DelimiterOther.Contains("Misc"))
                        DelimiterOther.Add("Misc");
                }
            }
            // The flag is read by the importer at OK time.
            _insertblankslides = InsertBlankSlide != null && InsertBlankSlide.IsChecked == true;
        }

        private void InsertBlankSlide_Unchecked(object sender, RoutedEventArgs e)
        {
            if (InsertBlankSlide != null)
            {
                if (InsertBlankSlide.IsChecked == false)
                {
                    // Each keyword is present at most once, so one Remove clears it.
                    if (DelimiterOther.Contains("Verse"))
                        DelimiterOther.Remove("Verse");
                    if (DelimiterOther.Contains("Chorus"))
                        DelimiterOther.Remove("Chorus");
                    if (DelimiterOther.Contains("Misc"))
                        DelimiterOther.Remove("Misc");
                }
            }
            // The flag is cleared here, and the section keywords are removed above.
            _insertblankslides = false;
        }
        #endregion
    }
}
