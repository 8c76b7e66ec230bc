/*
 * Shows a WPF options dialog for importing presentations from files or from clipboard text, and
 * adds the results to the library and optionally to a playlist. The static ImportPresentation
 * entry points pick or receive file paths, store them in _presentationsToImport, call PopulateUI
 * and show the dialog modally. When OK is pressed, the playlist target is resolved first, then
 * GetPresentations either converts clipboard text or hands the files to the file importer.
 * Delimiter and blank-slide controls all edit one shared DelimiterOther list, which is passed to
 * both importers. _applyAll and _overwrite carry the answer from the name-conflict prompt across
 * the presentations of one batch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Win32;
using ProPresenter.BO.Common;
using ProPresenter.BO.Importer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;
using RVFileExistsUserResponses = ProPresenter.Common.RVFileExistsUserResponses;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVImportPresentationsDialog.xaml
    /// </summary>
    public partial class RVImportPresentationsDialog : RVWindow, IComponentConnector
    {
        // Events
        public static event presentationaddedtoplaylist PresentationAddedToPlaylist;

        // Methods
        private RVImportPresentationsDialog(ImportDialogMode importDialogMode)
        {
            // Only the CopiedText and NewFile modes change the delimiter, blank-slide and template
            // controls here; any other mode keeps their XAML state until PopulateUI runs.
            this.InitializeComponent();
            RVWindow.SetupOwnerToMainWindow(this);
            this.dialogMode = importDialogMode;
            base.Title = ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.TITLE_IMPORT_OPTIONS;
            ImportDialogMode mode = importDialogMode;
            if (mode == ImportDialogMode.CopiedText)
            {
                base.Title = ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.TITLE_CREATE_FROM_COPIED_TEXT;
                this.DelimiterGrid.Visibility = Visibility.Visible;
                this.InsertBlank.Visibility = Visibility.Visible;
                this.Template.Visibility = Visibility.Visible;
            }
            else if (mode == ImportDialogMode.NewFile)
            {
                this.DelimiterGrid.Visibility = Visibility.Collapsed;
                this.InsertBlank.Visibility = Visibility.Collapsed;
                this.Template.Visibility = Visibility.Collapsed;
                base.Title = ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.TITLE_IMPORT_OPTIONS;
            }
        }

        /// <summary>
        /// Used for file-list imports, so dialogMode keeps its initializer value of Normal.
        /// </summary>
        private RVImportPresentationsDialog()
        {
            this.InitializeComponent();
            RVWindow.SetupOwnerToMainWindow(this);
            base.Title = ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.TITLE_IMPORT_OPTIONS;
        }

        /// <summary>
        /// In the shown flow this runs only for copied-text results, because
        /// ImportPresentationsToPro returns null after a file import and OKButton_Click skips null.
        /// Each non-null presentation is added to the library and, if a target playlist was
        /// resolved, also appended to it, raising PresentationAddedToPlaylist.
        /// </summary>
        private void AddPresentations(List<IRVPresentation> importedPresentations)
        {
            foreach (IRVPresentation presentation in importedPresentations)
            {
                if (presentation != null)
                {
                    // The user is prompted only while no earlier prompt set ApplyAll; after that,
                    // every later duplicate reuses the last _overwrite value.
                    if (RVPresentationDocument.ContainsPresentation(presentation.Name) && !this._applyAll)
                    {
                        RVFileAlreadyExistsErrorDialog errorDialog = new RVFileAlreadyExistsErrorDialog(presentation.Name, "Library");
                        errorDialog.ShowDialog();
                        switch (errorDialog.UserResponse)
                        {
                            case RVFileExistsUserResponses.Skip:
                                this._overwrite = false;
                                break;

                            case RVFileExistsUserResponses.OK:
                                this._overwrite = true;
                                break;

                            // Replace never calls AddPresentation and leaves _applyAll unchanged.
                            // It only appends the presentation to the target playlist when one
                            // exists and does not already contain it, then moves on to the next
                            // presentation.
                            case RVFileExistsUserResponses.Replace:
                                if ((this.selectedPlaylistItem == null) || this.selectedPlaylistItem.PlaylistItems.Contains(presentation as IRVPlaylistItem))
                                {
                                    continue;
                                }
                                RVPresentationPlaylistItem existingItem = new RVPresentationPlaylistItem(presentation);
                                this.selectedPlaylistItem.AddItem(existingItem);
                                if (RVImportPresentationsDialog.PresentationAddedToPlaylist != null)
                                {
                                    RVImportPresentationsDialog.PresentationAddedToPlaylist(existingItem);
                                }
                                continue;
                        }
                        // Reached only after Skip or OK (Replace continues the loop), so ApplyAll
                        // is remembered only for those two answers.
                        this._applyAll = errorDialog.ApplyAll;
                    }
                    // After Skip, _overwrite is false, so the existing library entry is passed
                    // over for overwriting; after OK it is true.
                    RVPresentationDocument.AddPresentation(presentation, this._overwrite);
                    if (this.selectedPlaylistItem != null)
                    {
                        RVPresentationPlaylistItem item = new RVPresentationPlaylistItem(presentation);
                        this.selectedPlaylistItem.AddItem((IRVPlaylistItem)item);
                        if (RVImportPresentationsDialog.PresentationAddedToPlaylist != null)
                        {
                            RVImportPresentationsDialog.PresentationAddedToPlaylist((IRVPlaylistItem)item);
                        }
                    }
                }
            }
            // With no playlist target, the first imported presentation is selected in the library.
            // For example, a library-only import of one clipboard song selects that song.
            if ((this.selectedPlaylistItem == null) && (importedPresentations.Count > 0))
            {
                IRVPresentation presentation2 = importedPresentations[0];
                RVPresentationInfo presTobeDisplayed = RVPresentationDocument.GetPresentationInfo(presentation2.Name);
                RVLibraryServices library = RVLibraryServices.GetInstance();
                library.SelectInLibrary(presTobeDisplayed, true);
            }
        }

        /// <summary>
        /// Resolves its target playlist into a local variable instead of selectedPlaylistItem, so
        /// the field is untouched. A new playlist is created from the name box even when
        /// presentation is null. The conflict handling matches AddPresentations but has no Replace
        /// branch.
        /// </summary>
        private void AddSinglePresentation(IRVPresentation presentation)
        {
            RVPlaylist selectedPlaylistItem = null;
            RVLayoutViewModel lm = RVLayoutViewModel.GetLayoutViewModel();
            bool? isChecked = this.ImportToSelectedPlaylistRadioButton.IsChecked;
            if ((isChecked.GetValueOrDefault() && isChecked.HasValue))
            {
                selectedPlaylistItem = lm.LibraryPlayListVM.SelectedPlaylist;
            }
            else
            {
                isChecked = this.ImportToNewPlaylistRadioButton.IsChecked;
                if ((isChecked.GetValueOrDefault() && isChecked.HasValue))
                {
                    RVPlaylistDocument plDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
                    RVPlaylist newPlaylist = new RVPlaylist(this.PlaylistNameTextBox.Text, true);
                    plDoc.AddPlaylist(newPlaylist);
                    selectedPlaylistItem = newPlaylist;
                }
            }
            if (presentation != null)
            {
                if (RVPresentationDocument.ContainsPresentation(presentation.Name) && !this._applyAll)
                {
                    RVFileAlreadyExistsErrorDialog errorDialog = new RVFileAlreadyExistsErrorDialog(presentation.Name, "Library");
                    errorDialog.ShowDialog();
                    switch (errorDialog.UserResponse)
                    {
                        case RVFileExistsUserResponses.Skip:
                            this._overwrite = false;
                            break;

                        case RVFileExistsUserResponses.OK:
                            this._overwrite = true;
                            break;
                    }
                    this._applyAll = errorDialog.ApplyAll;
                }
                RVPresentationDocument.AddPresentation(presentation, this._overwrite);
                if (selectedPlaylistItem != null)
                {
                    RVPresentationPlaylistItem item = new RVPresentationPlaylistItem(presentation);
                    selectedPlaylistItem.AddItem((IRVPlaylistItem)item);
                    if (RVImportPresentationsDialog.PresentationAddedToPlaylist != null)
                    {
                        RVImportPresentationsDialog.PresentationAddedToPlaylist((IRVPlaylistItem)item);
                    }
                }
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Settings are saved on Cancel too, so radio choices persist whether or not anything
            // is imported.
            this.SaveUISettings();
            base.Close();
        }

        /// <summary>
        /// Must run before GetPresentations, because ImportPresentationsToPro reads
        /// selectedPlaylistItem. The library-only choice leaves it null.
        /// </summary>
        private void CreateOrSelectPlayList()
        {
            this.selectedPlaylistItem = null;
            RVLayoutViewModel lm = RVLayoutViewModel.GetLayoutViewModel();
            bool? isChecked = this.ImportToSelectedPlaylistRadioButton.IsChecked;
            if ((isChecked.GetValueOrDefault() && isChecked.HasValue))
            {
                this.selectedPlaylistItem = lm.LibraryPlayListVM.SelectedPlaylist;
            }
            else
            {
                isChecked = this.ImportToNewPlaylistRadioButton.IsChecked;
                if ((isChecked.GetValueOrDefault() && isChecked.HasValue))
                {
                    RVPlaylistDocument plDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
                    // The name comes straight from the text box; in the OK path IsValid has
                    // already rejected an empty name when this radio is checked.
                    RVPlaylist newPlaylist = new RVPlaylist(this.PlaylistNameTextBox.Text, true);
                    plDoc.AddPlaylist(newPlaylist);
                    this.selectedPlaylistItem = newPlaylist;
                }
            }
        }

        /// <summary>
        /// When the text box already exists, the list becomes [typed text, ""] and the blank-slide
        /// marker words are applied again, because Clear removed them. When the text box does not
        /// exist yet, which can happen while the XAML is still loading, the list becomes ["", ""].
        /// </summary>
        private void DelimiterOtherRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            this._OtherSelected = true;
            if (this.DelimiterOtherTextBox != null)
            {
                if (this.DelimiterOther != null)
                {
                    this.DelimiterOther.Clear();
                    this.DelimiterOther.Add(this.DelimiterOtherTextBox.Text.ToString());
                    this.DelimiterOther.Add("");
                    this.InsertBlankSlide_Checked(sender, e);
                }
            }
            else
            {
                this.DelimiterOther = new List<string>() { "", "" };
            }
        }

        /// <summary>
        /// Each keystroke rebuilds the list from the current text, but only while the Other
        /// delimiter is selected.
        /// </summary>
        private void DelimiterOtherTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this._OtherSelected)
            {
                this.DelimiterOtherRadioButton_Checked(sender, e);
            }
        }

        /// <summary>
        /// Both forms are added so that a blank line splits the text whether it uses CRLF or LF
        /// line endings. The Clear removes any blank-slide markers, and this handler does not add
        /// them back.
        /// </summary>
        private void DelimiterParagraphBreakRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            this._OtherSelected = false;
            if ((this.DelimiterOtherTextBox != null) && (this.DelimiterOther != null))
            {
                this.DelimiterOther.Clear();
            }
            this.DelimiterOther.Add("\r\n\r\n");
            this.DelimiterOther.Add("\n\n");
        }

        /// <summary>
        /// Splits on every line break, in both CRLF and LF form. As with the paragraph option,
        /// marker words removed by Clear are not restored here.
        /// </summary>
        private void DelimiterSingleLineRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            this._OtherSelected = false;
            if ((this.DelimiterOtherTextBox != null) && (this.DelimiterOther != null))
            {
                this.DelimiterOther.Clear();
            }
            this.DelimiterOther.Add("\r\n");
            this.DelimiterOther.Add("\n");
        }

        /// <summary>
        /// In copied-text mode it reads the clipboard, asks for a title, normalises the title
        /// through Validate, and builds one presentation using DelimiterOther. An empty clipboard
        /// returns an empty list, which OKButton_Click reports as unable to import. Every other
        /// mode goes to ImportPresentationsToPro.
        /// </summary>
        private List<IRVPresentation> GetPresentations()
        {
            List<IRVPresentation> importedPresentations = new List<IRVPresentation>();
            ImportDialogMode mode = this.dialogMode;
            if (mode == ImportDialogMode.CopiedText)
            {
                string copiedText = Clipboard.GetText();
                if (copiedText != string.Empty)
                {
                    string title = RVImportPresentationTitleDialog.GetTitle(string.Empty);
                    title = RVPresentationDocument.Validate(title);
                    importedPresentations.Add(RVPresentationDocument.ImportFromCopiedText(title, copiedText, this.DelimiterOther));
                }
                return importedPresentations;
            }
            return this.ImportPresentationsToPro();
        }

        /// <summary>
        /// Returns null after importing at least one path, which makes OKButton_Click skip both
        /// AddPresentations and the error box. It returns an empty list only when there is nothing
        /// to import.
        /// </summary>
        private List<IRVPresentation> ImportPresentationsToPro()
        {
            List<IRVPresentation> importedPresentations = new List<IRVPresentation>();
            if ((this._presentationsToImport != null) && (this._presentationsToImport.Count > 0))
            {
                RVFileImporter fileImporter = new RVFileImporter(RVImportExportMode.ProFormat, this.DelimiterOther, this._insertblankslides);
                fileImporter.ImportPresentation(this._presentationsToImport);
                // Playlist entries are built from the names the importer reports, not from
                // presentation objects, so PresentationAddedToPlaylist is not raised on this path.
                if (this.selectedPlaylistItem != null)
                {
                    List<string> playlists = fileImporter.GetImportedPresentations();
                    foreach (string presName in playlists)
                    {
                        RVPresentationPlaylistItem item = new RVPresentationPlaylistItem(presName, true);
                        this.selectedPlaylistItem.AddItem((IRVPlaylistItem)item);
                    }
                    this.selectedPlaylistItem.IsSelected = true;
                    // Clearing the field keeps a later AddPresentations call on this instance from
                    // appending to the same playlist again.
                    this.selectedPlaylistItem = null;
                }
                return null;
            }
            return importedPresentations;
        }

        /// <summary>
        /// Returns false without showing the dialog when the file picker is cancelled, when a
        /// playlist bundle is imported directly, or when a .doc file is chosen but no
        /// Word.Application class is registered. In copied-text mode the file list holds a single
        /// empty string.
        /// </summary>
        public static bool? ImportPresentation(ImportDialogMode importDialogMode, string fileName)
        {
            bool? nullable = false;
            bool showImportOptions = false;
            if (importDialogMode == ImportDialogMode.CopiedText)
            {
                fileName = string.Empty;
            }
            else if (fileName == string.Empty)
            {
                RVOpenFileDialog openFile = new RVOpenFileDialog();
                openFile.Filter = "Importable Files (*.pro6;*.pro6x;*.pro6plx;*.pro6pl*.txt;*.rtf;*.doc;*.docx)|*.pro6;*.pro6x;*.pro6plx;*.pro6pl;*.txt;*.rtf;*.doc;*.docx";
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = openFile.FileName;
                    // Playlist bundles skip the options dialog entirely: they are imported into
                    // the library playlist document, and showImportOptions = true is what
                    // suppresses the dialog below.
                    if (fileName.ExtensionMatches(RVFileExtensions.PRO6PL_BUNDLE))
                    {
                        RVPlaylistDocument doc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
                        RVPlaylistDocument.Import(fileName, null, doc);
                        showImportOptions = true;
                    }
                    else if (fileName.ExtensionMatches(".doc"))
                    {
                        // A read-only lookup of Word.Application under HKEY_CLASSES_ROOT stands in
                        // for checking that Word is installed before a .doc import.
                        RegistryKey key = Registry.ClassesRoot.OpenSubKey("Word.Application", false);
                        if (key == null)
                        {
                            LocalizationSettings.CurrentSetting.MessageBoxService.Show("IMPORT_DOC_FILE_REQUIRED_MSWORD");
                            return false;
                        }
                    }
                }
                else
                {
                    // A cancelled picker also sets the flag, so the method returns false without
                    // opening the options dialog.
                    showImportOptions = true;
                }
            }
            if (!showImportOptions)
            {
                RVImportPresentationsDialog dialog = new RVImportPresentationsDialog(importDialogMode);
                List<string> files = new List<string>();
                files.Add(fileName);
                dialog._presentationsToImport = files;
                // PopulateUI must run after _presentationsToImport is set, because it inspects the
                // file extensions.
                dialog.PopulateUI();
                nullable = dialog.ShowDialog();
            }
            return nullable;
        }

        /// <summary>
        /// A null or empty list returns false without showing anything.
        /// </summary>
        public static bool? ImportPresentation(List<string> files)
        {
            bool? nullable = false;
            if ((files != null) && (files.Count > 0))
            {
                RVImportPresentationsDialog dialog = new RVImportPresentationsDialog();
                dialog._presentationsToImport = files;
                dialog.PopulateUI();
                nullable = dialog.ShowDialog();
            }
            return nullable;
        }

        /// <summary>
        /// While checked, the words Verse, Chorus and Misc are added to DelimiterOther, each at
        /// most once, so the importers receive them along with the delimiters.
        /// </summary>
        private void InsertBlankSlide_Checked(object sender, RoutedEventArgs e)
        {
            if (this.InsertBlankSlide != null)
            {
                bool? isChecked = this.InsertBlankSlide.IsChecked;
                if ((isChecked.GetValueOrDefault() && isChecked.HasValue))
                {
                    if (!this.DelimiterOther.Contains("Verse"))
                        this.DelimiterOther.Add("Verse");
                    if (!this.DelimiterOther.Contains("Chorus"))
                        this.DelimiterOther.Add("Chorus");
                    if (!this.DelimiterOther.Contains("Misc"))
                        this.DelimiterOther.Add("Misc");
                }
            }
            // The flag follows the checkbox; before the checkbox exists it stays clear. It is
            // passed to the file importer as the insert-blank-slides option.
            this._insertblankslides = (this.InsertBlankSlide != null) && (this.InsertBlankSlide.IsChecked == true);
        }

        /// <summary>
        /// Removes the three marker words. Remove drops only the first match, which is enough
        /// because the Checked handler never adds duplicates.
        /// </summary>
        private void InsertBlankSlide_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.InsertBlankSlide != null)
            {
                bool? isChecked = this.InsertBlankSlide.IsChecked;
                if (!isChecked.GetValueOrDefault() && isChecked.HasValue)
                {
                    if (this.DelimiterOther.Contains("Verse"))
                        this.DelimiterOther.Remove("Verse");
                    if (this.DelimiterOther.Contains("Chorus"))
                        this.DelimiterOther.Remove("Chorus");
                    if (this.DelimiterOther.Contains("Misc"))
                        this.DelimiterOther.Remove("Misc");
                }
            }
            this._insertblankslides = false;
        }

        /// <summary>
        /// Runs after SaveUISettings in OKButton_Click, so a rejected dialog still stores its radio
        /// choices.
        /// </summary>
        private bool IsValid()
        {
            bool valid = false;
            bool? isChecked = this.ImportToNewPlaylistRadioButton.IsChecked;
            // A checked new-playlist radio with an empty name fails validation and shows a
            // message, even in copied-text mode.
            if ((isChecked.Value && string.IsNullOrEmpty(this.PlaylistNameTextBox.Text)))
            {
                RVMessageBox.Show(ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.ERROR_EMPTYPLAYLISTNAME);
                return false;
            }
            if (this.dialogMode == ImportDialogMode.CopiedText)
            {
                valid = true;
                return valid;
            }
            // One file with a supported extension makes the batch valid. The comparison includes
            // the leading dot and is case-insensitive.
            foreach (string fileName in this._presentationsToImport)
            {
                // For example, the list ["a.pdf", "b.TXT"] gives ".pdf", which fails, and then
                // ".txt", which passes, so the batch is valid.
                string extension = Path.GetExtension(fileName).ToLowerInvariant();
                if (((((extension == RVFileExtensions.PRO6) || (extension == ".txt")) || (extension == RVFileExtensions.PRO6_BUNDLE)) || (extension == ".usr")) || (extension == ".doc") || (extension == ".docx") || (extension == ".rtf"))
                {
                    valid = true;
                    break;
                }
                else
                    valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The window closes before importing. Any failure is then reported by a message box, while
        /// the resolved playlist may already exist.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.SaveUISettings();
            if (this.IsValid())
            {
                base.Close();
                // Resolving the target before GetPresentations means a new playlist is created
                // even when the import then finds nothing.
                this.CreateOrSelectPlayList();
                List<IRVPresentation> importedPresentations = null;
                try
                {
                    importedPresentations = this.GetPresentations();
                    if (importedPresentations != null)
                    {
                        if (importedPresentations.Count != 0)
                        {
                            this.AddPresentations(importedPresentations);
                        }
                        else
                        {
                            ProPresenterMessageBox errorBox = new ProPresenterMessageBox();
                            errorBox.Show(ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.MESSAGE_UNABLE_TO_IMPORT_FILES, ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.CAPTION_UNABLE_TO_IMPORT, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                }
                catch (IOException ex)
                {
                    // IOException shows its own message. COMException is treated as a Word problem
                    // and shows the Word-required message. Anything else shows a localized prefix
                    // followed by the exception text.
                    RVMessageBox.Show(ex.Message.ToString());
                }
                catch (COMException)
                {
                    LocalizationSettings.CurrentSetting.MessageBoxService.Show("IMPORT_DOC_FILE_REQUIRED_MSWORD");
                }
                catch (Exception ex)
                {
                    RVMessageBox.Show(LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("PRESENTATION_IMPORT_ERROR") + ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows the delimiter controls when in copied-text mode or when any file has a text-style
        /// extension.
        /// </summary>
        private void PopulateUI()
        {
            bool showDelimiterUI = this.dialogMode == ImportDialogMode.CopiedText;
            foreach (string file in this._presentationsToImport)
            {
                // Paths without a dot are skipped. This includes the empty string used in
                // copied-text mode, whose LastIndexOf('.') is -1.
                int extensionIndex = file.LastIndexOf('.');
                if (extensionIndex != -1)
                {
                    // The extension is compared without its dot and in lower case. For example,
                    // "Song.DOCX" gives "docx", which turns on the delimiter controls, while
                    // "set.pro6" does not.
                    string ext = file.Substring(extensionIndex + 1);
                    ext = ext.ToLower();
                    if ((((ext == "txt") || (ext == "usr")) || (ext == "doc")) || (ext == "docx") || (ext == "rtf"))
                    {
                        showDelimiterUI = true;
                        break;
                    }
                }
            }
            this.DelimiterGrid.IsEnabled = showDelimiterUI;
            if (showDelimiterUI)
            {
                this.DelimiterGrid.Visibility = Visibility.Visible;
                this.InsertBlank.Visibility = Visibility.Visible;
                this.Template.Visibility = Visibility.Visible;
            }
            else if (this.dialogMode != ImportDialogMode.CopiedText)
            {
                this.DelimiterGrid.Visibility = Visibility.Collapsed;
                this.InsertBlank.Visibility = Visibility.Collapsed;
                this.Template.Visibility = Visibility.Collapsed;
            }
            // Radio states are restored only after the visibility is decided.
            this.PopulateUISettings();
        }

        /// <summary>
        /// Restores the six radio choices from the settings singleton that SaveUISettings writes,
        /// so the dialog reopens with the previous selections.
        /// </summary>
        private void PopulateUISettings()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            this.ImportToLibraryOnlyRadioButton.IsChecked = new bool?(visualSettings.ImportToLibraryOnly);
            this.ImportToSelectedPlaylistRadioButton.IsChecked = new bool?(visualSettings.ImportToSelectedPlaylist);
            this.ImportToNewPlaylistRadioButton.IsChecked = new bool?(visualSettings.ImportToNewPlaylist);
            this.DelimiterSingleLineRadioButton.IsChecked = new bool?(visualSettings.DelimiterSingleLine);
            this.DelimiterParagraphBreakRadioButton.IsChecked = new bool?(visualSettings.DelimiterParagraphBreak);
            this.DelimiterOtherRadioButton.IsChecked = new bool?(visualSettings.DelimiterOther);
        }

        private void RVWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The values are copied into the shared settings singleton, and the next dialog reads them
        /// back in PopulateUISettings.
        /// </summary>
        private void SaveUISettings()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            visualSettings.ImportToLibraryOnly = this.ImportToLibraryOnlyRadioButton.IsChecked.Value;
            visualSettings.ImportToSelectedPlaylist = this.ImportToSelectedPlaylistRadioButton.IsChecked.Value;
            visualSettings.ImportToNewPlaylist = this.ImportToNewPlaylistRadioButton.IsChecked.Value;
            visualSettings.DelimiterSingleLine = this.DelimiterSingleLineRadioButton.IsChecked.Value;
            visualSettings.DelimiterParagraphBreak = this.DelimiterParagraphBreakRadioButton.IsChecked.Value;
            visualSettings.DelimiterOther = this.DelimiterOtherRadioButton.IsChecked.Value;
        }


        // Fields
        private List<string> _presentationsToImport;
        // Nested Types
        public delegate void presentationaddedtoplaylist(IRVPlaylistItem item);
        /// <summary>
        /// Once set from a conflict prompt, it stays true for the rest of this dialog instance and
        /// suppresses further prompts.
        /// </summary>
        private bool _applyAll;
        private bool _OtherSelected = false;
        /// <summary>
        /// Holds the last Skip or OK answer and is passed to AddPresentation for every later
        /// presentation, including those that have no conflict.
        /// </summary>
        private bool _overwrite;
        /// <summary>
        /// Passed to the file importer as its third constructor argument.
        /// </summary>
        private bool _insertblankslides;
        /// <summary>
        /// Set by CreateOrSelectPlayList and read by AddPresentations and ImportPresentationsToPro;
        /// null means the import goes to the library only.
        /// </summary>
        private RVPlaylist selectedPlaylistItem;
        private ImportDialogMode dialogMode = ImportDialogMode.Normal;
        /// <summary>
        /// Holds the current delimiter strings plus any blank-slide marker words, and is passed to
        /// both the clipboard and the file importers.
        /// </summary>
        private List<string> DelimiterOther = new List<string>();
    }
}
