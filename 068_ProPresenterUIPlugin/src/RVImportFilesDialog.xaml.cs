/*
 * Collects files or pasted clipboard text for import and handles ProPresenter presentation,
 * playlist-bundle and template files straight away. It shows the options window only for what is
 * left, which needs slide size, category, delimiter, delimiters per slide and destination. Those
 * options are loaded from the shared visual settings singleton in InitializeControl and written
 * back by SaveSettings and several control handlers. Import All builds presentation parameters and
 * the delimiter list, picks or creates a destination playlist, and passes the paths to a file
 * importer. The importer's completion event adds the results to that playlist and selects the
 * first one in the library. The Edit buttons convert one selected entry, open it in the slide
 * reflow window, and drop it from the list once it is accepted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using PC = ProPresenter.Common;
using System.IO;
using PO = ProPresenter.BO;
using PL = ProPresenter.BO.RenderingEngine.Entities;
using PLI = ProPresenter.BO.RenderingEngine.Entities.Interface;
using PLTEMPLATE = ProPresenter.BO.RenderingEngine.Entities.RVTemplateDocument;
using PLDOC = ProPresenter.BO.RenderingEngine.Entities.RVPlaylistDocument;
using PLEMNUM = ProPresenter.BO.RenderingEngine.Entities.Enum;
using PCF = ProPresenter.Common.RVFileExtensions;
using RVFilePath = ProPresenter.Common.RVFilePath;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Common;
using ProPresenter.UI.Tools;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVImportFilesDialog.xaml
    /// </summary>
    public partial class RVImportFilesDialog : RVWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// InitializeControl falls back to this category when the visual settings hold no saved
        /// import category.
        /// </summary>
        public const string DEFAULT_CATEGORY = "Presentation";
        /// <summary>
        /// Import All copies this value into PLTEMPLATE.SelectedPresentationTemplate before
        /// anything is imported.
        /// </summary>
        public static DependencyProperty SelectedTemplateProperty = DependencyProperty.Register("SelectedTemplate", typeof(PL.RVTemplate), typeof(RVImportFilesDialog));
        public static DependencyProperty DestinationProperty = DependencyProperty.Register("Destination", typeof(PO.Common.RVPresentationDestination), typeof(RVImportFilesDialog));
        public static string DEFAULTDESTINATION = RVImportFilesDialogResources.CAPTION_LIBRARY;
        /// <summary>
        /// ImportPresentation sets this from the number of paths picked in the open-file dialog:
        /// true for two or more, false for exactly one.
        /// </summary>
        public static DependencyProperty IsMultipleFileProperty = DependencyProperty.Register("IsMultipleFile", typeof(bool), typeof(RVImportFilesDialog));
        /// <summary>
        /// The change callback writes every new category into the visual settings, so the last
        /// category chosen is offered the next time the dialog opens.
        /// </summary>
        public static DependencyProperty SelectedCategoryProperty = DependencyProperty.Register("SelectedCategory", typeof(string), typeof(RVImportFilesDialog), new PropertyMetadata(SelectedCategory_Callback));

        /// <summary>
        /// Signature of the static PresentationAddedToPlaylist event, which receives each playlist
        /// item created for an imported presentation.
        /// </summary>
        public delegate void presentationaddedtoplaylist(PLI.IRVPlaylistItem item);

        /// <summary>
        /// Target playlist for imported presentations. Null means presentations go to the library
        /// only. Only CreateOrSelectPlayList assigns it, and nothing here resets it to null
        /// afterwards.
        /// </summary>
        private PL.RVPlaylist _selectedPlaylistItem = null;
        /// <summary>
        /// When this is CopiedText, every import and edit path reads the clipboard instead of
        /// PresentationToLoad.
        /// </summary>
        private ImportDialogMode dialogMode = ImportDialogMode.Normal;
        /// <summary>
        /// Set from the duplicate-name dialog's ApplyAll choice. Once true, later duplicates in
        /// AddPresentations are added without prompting and reuse the last _overwrite value.
        /// </summary>
        private bool _applyAll;
        /// <summary>
        /// Overwrite flag passed to AddPresentation for every presentation that follows, duplicate
        /// or not, until the user answers another duplicate prompt.
        /// </summary>
        private bool _overwrite;
        /// <summary>
        /// Text separators handed to the file importer and to IsRALVAVIAFile. SetDelimiter refills
        /// it from the delimiter combo box.
        /// </summary>
        private List<string> _delimiterOther;
        private bool _isExpended;
        /// <summary>
        /// Set when closing begins, so the lost-focus validation that fires during close does not
        /// show a message or keep focus.
        /// </summary>
        private bool _isClosing;
        private ObservableCollection<string> _importFiles;
        private ObservableCollection<string> _libraryCategories;
        /// <summary>
        /// Stays false until InitializeControl has finished, so size-combo changes made during
        /// setup do not overwrite the saved size index.
        /// </summary>
        private bool _updateSizeSettings;
        private bool _canImportDocument;
        /// <summary>
        /// Controls are created by InitializeComponent, so every step that touches them comes after
        /// it. The file list is not built here; it is built in the Loaded handler, because
        /// ImportPresentation sets PresentationToLoad and dialogMode only after construction, just
        /// before Show.
        /// </summary>
        public RVImportFilesDialog()
        {
            InitializeComponent();
            SetupOwnerToMainWindow(this);
            Files = new ObservableCollection<ImportFileDetail>();
            _delimiterOther = new List<string>();
            // The "<<" caption matches the collapsed width. SetWindowSize switches it to ">>" when
            // the window is expanded.
            btnExpend.Content = "<<";
            // The category combo starts on its first entry. InitializeControl then sets
            // SelectedCategory to the saved or default category.
            cmbCategory.SelectedIndex = 0;
            this.Loaded += new RoutedEventHandler(RVImportFilesDialog_Loaded);
            this.Closing += new System.ComponentModel.CancelEventHandler(RVImportFilesDialog_Closing);
            CanImportDocument = true;
            // With the dialog as its own DataContext, XAML bindings resolve against properties
            // such as Files, SelectedFile, Destination and LibraryCategories.
            DataContext = this;
            // The same template commands are bound again on each reflow window by
            // SetRelowCommandBinding, because that window is a separate modal window and its
            // routed commands do not reach this dialog.
            SetImportDialogCommandBindings(this);
            InitializeControl();
        }

        /// <summary>
        /// Created on first access. The setter raises PropertyChanged, but lazy creation and later
        /// Add calls rely only on the collection's own change events.
        /// </summary>
        public ObservableCollection<string> ImportFiles 
        { 
            get
            {
                if(_importFiles == null)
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

        public bool IsMultipleFile
        {
            get { return (bool)GetValue(IsMultipleFileProperty); }
            set { SetValue(IsMultipleFileProperty, value); }     
        }

        /// <summary>
        /// Holds one row per existing file in PresentationToLoad, or one row for pasted text. The
        /// edit handlers remove the row they have accepted.
        /// </summary>
        public ObservableCollection<ImportFileDetail> Files { get; set; }

        /// <summary>
        /// The paths Import All hands to the importer. It is often the same list object the caller
        /// passed in, so removing an edited path here also changes the caller's list.
        /// </summary>
        public List<string> PresentationToLoad { get; set; }

        public PL.RVTemplate SelectedTemplate
        {
            get { return (PL.RVTemplate)GetValue(SelectedTemplateProperty); }
            set { SetValue(SelectedTemplateProperty, value); }
        }

        public PO.Common.RVPresentationDestination Destination
        {
            get { return (PO.Common.RVPresentationDestination)GetValue(DestinationProperty); }
            set { SetValue(DestinationProperty, value); }
        }

        public string SelectedCategory
        {
            get { return (string)GetValue(SelectedCategoryProperty); }
            set { SetValue(SelectedCategoryProperty, value); }
        }

        /// <summary>
        /// Both edit handlers read this without a null check. The Loaded handler selects the only
        /// row automatically when there is one.
        /// </summary>
        public ImportFileDetail SelectedFile
        {
            get { return _selectedFile; }
            set { _selectedFile = value; NotifyPropertyChanged("SelectedFile"); }
        }

        private ImportFileDetail _selectedFile;

        /// <summary>
        /// Built once from the library categories in the preferences of the session on the current
        /// thread principal. Later reads return the same collection, which InitializeControl may
        /// extend with the saved category.
        /// </summary>
        public ObservableCollection<string> LibraryCategories
        {
            get
            {
                if (_libraryCategories == null)
                {
                    var currentSession = Thread.CurrentPrincipal as PO.Common.IRVSession;
                    _libraryCategories = new ObservableCollection<string>();
                    foreach (var category in currentSession.ProPreferences.Labels.LibraryCategories)
                    {
                        _libraryCategories.Add(category.Category);
                    }
                }
                return _libraryCategories;
            }
        }

        /// <summary>
        /// The constructor sets this to true, and the setter raises PropertyChanged for bindings.
        /// </summary>
        public bool CanImportDocument
        {
            get { return _canImportDocument; }
            set { _canImportDocument = value; NotifyPropertyChanged("CanImportDocument"); }
        }
        /// <summary>
        /// The event is static, so handlers receive items from every dialog instance. It is raised
        /// from AddPresentations and AddPresentationInSelectedPlayList, but not for items added in
        /// fileImporter_OnImportComplete.
        /// </summary>
        public static event presentationaddedtoplaylist PresentationAddedToPlaylist;

        #region Event Handler Methods

        /// <summary>
        /// Seeds the custom-size dialog with the current width and height, converting float to
        /// decimal. The values are copied back only when that dialog returns true, so Cancel keeps
        /// the previous size.
        /// </summary>
        private void cmbSize_OnCustomSizeSelected(object sender, RoutedEventArgs e)
        {
            var customPresentationSizeDialog = RVCustomPresentationSizeDialog.GetInstance();
            customPresentationSizeDialog.Width = (decimal)cmbSize.WidthMeasure;
            customPresentationSizeDialog.Height = (decimal)cmbSize.HeightMeasure;
            customPresentationSizeDialog.Owner = this;
            var result = customPresentationSizeDialog.ShowDialog();
            if (result == true)
            {
                cmbSize.WidthMeasure = (float)customPresentationSizeDialog.Width;
                cmbSize.HeightMeasure = (float)customPresentationSizeDialog.Height;
            }
        }

        /// <summary>
        /// The order matters. Settings and delimiters are captured first, then the window closes,
        /// which sets _isClosing and detaches its handlers, and only then is the import run.
        /// Progress and error messages therefore appear without this dialog on screen, while the
        /// controls read by GetPresentationParam still hold their values.
        /// </summary>
        private void btnImportAll_Click(object sender, RoutedEventArgs e)
        {
            PLTEMPLATE.SelectedPresentationTemplate = SelectedTemplate;
            SaveSettings();
            SetDelimiter();
            this.Close();
            // IsValid is false when no path in PresentationToLoad has an accepted extension. In
            // that case the dialog has already closed and nothing is imported.
            if (IsValid())
            {
                // Create or select playlist
                CreateOrSelectPlayList();
                ImportAllPresentation(GetPresentationParam());
            }
        }

        /// <summary>
        /// Converts only SelectedFile, or the clipboard text in CopiedText mode, into one
        /// presentation and opens it in the reflow window while this dialog is hidden. SetDelimiter
        /// must run before GetPresentationObjects, because the importer reads _delimiterOther.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            PLI.IRVPresentation presentationList = null;
            SetDelimiter();
            var presentationParams = GetPresentationParam();
            presentationList = GetPresentationObjects(presentationParams, new List<string>() { SelectedFile.FileFullName });

            // Null comes back when the clipboard text is empty or the importer produced no
            // presentation for the file.
            if (presentationList == null)
            {
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_FILEISEMPTY);
                return;
            }

            // Only one reflow window is allowed. If one is already open, the click does nothing
            // and shows no message.
            if (RVSlideReflow.HasWindow()) 
            {
                return;
            }
            
                // The reflow window receives the destination and new-playlist name so it can place
                // the edited presentation itself.
                var window = RVSlideReflow.GetInstance(presentationList as PL.RVPresentation, false);
                var reflow = (window.Content as RVSlideReflow);
                SetRelowCommandBinding(reflow);

                if (reflow != null)
                {
                    reflow.Destination = Destination;
                    reflow.DestinationPlaylistName = txtPlaylistName.Text;
                }
                // The dialog is hidden rather than closed so it can reappear with the remaining
                // files when the reflow window returns.
                this.Visibility = System.Windows.Visibility.Hidden;

                var result = window.ShowDialog();
                // A result of false or null (cancel or window closed) brings the dialog back with
                // the list unchanged.
                if (result != true)
                {

                   this.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    // Pasted-text entries have no FileFullName, so the RALVAVIA check only runs for
                    // real files.
                    if (!String.IsNullOrEmpty(SelectedFile.FileFullName) && PO.Importer.RVFileImporter.IsRALVAVIAFile(SelectedFile.FileFullName, _delimiterOther))
                    {
                        PO.Importer.RVFileImporter.AddRALVAVIAReportingInfo(PresentationObject: presentationList, isText: true);                        
                    }

                    // The accepted entry is removed from both lists so a later Import All does not
                    // import it a second time. When it was the last entry, the dialog closes.
                    PresentationToLoad.Remove(SelectedFile.FileFullName);
                    Files.Remove(SelectedFile);
                    if (Files.Count == 0)
                    {
                        Close();
                    }
                    else
                    {
                        this.Visibility = System.Windows.Visibility.Visible;
                    }
                }
        }

        /// <summary>
        /// Follows the same sequence as btnEdit_Click: set delimiters, convert SelectedFile, refuse
        /// when a reflow window is already open, hide, show the reflow window modally, then remove
        /// the entry or restore the dialog.
        /// </summary>
        private void singleFileEditBtn_Click(object sender, RoutedEventArgs e)
        {
            PLI.IRVPresentation presentationList = null;
            SetDelimiter();
            var presentationParams = GetPresentationParam();
            presentationList = GetPresentationObjects(presentationParams, new List<string>() { SelectedFile.FileFullName });

            if (presentationList == null)
            {
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_FILEISEMPTY);
                return;
            }

            if (RVSlideReflow.HasWindow())
            {
                return;
            }
            
            

                var window = RVSlideReflow.GetInstance(presentationList as PL.RVPresentation, false);
                var reflow = (window.Content as RVSlideReflow);
                SetRelowCommandBinding(reflow);

                if (reflow != null)
                {
                    reflow.Destination = Destination;
                    reflow.DestinationPlaylistName = txtPlaylistName.Text;
                }
                this.Visibility = System.Windows.Visibility.Hidden;

                var result = window.ShowDialog();
                if (result != true)
                {
                   this.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    // The RALVAVIA check needs a real path and the current delimiter list, so
                    // pasted text, which has an empty FileFullName, skips it.
                    if (!String.IsNullOrEmpty(SelectedFile.FileFullName) && PO.Importer.RVFileImporter.IsRALVAVIAFile(SelectedFile.FileFullName, _delimiterOther))
                    {
                        PO.Importer.RVFileImporter.AddRALVAVIAReportingInfo(PresentationObject: presentationList, isText: true);
                    }

                    PresentationToLoad.Remove(SelectedFile.FileFullName);
                    Files.Remove(SelectedFile);
                    if (Files.Count == 0)
                    {
                        Close();
                    }
                    else
                    {
                        this.Visibility = System.Windows.Visibility.Visible;
                    }
                }
           
        }

        /// <summary>
        /// Flips between the narrow and wide layouts. The state is persisted only when SaveSettings
        /// runs on Import All.
        /// </summary>
        private void btnExpend_Click(object sender, RoutedEventArgs e)
        {
            _isExpended = !_isExpended;
            SetWindowSize();
        }

        /// <summary>
        /// Runs after ImportPresentation has set PresentationToLoad and dialogMode and called Show,
        /// so CreateFileList sees the final inputs. With a single entry it is selected at once, so
        /// the edit buttons have a target.
        /// </summary>
        private void RVImportFilesDialog_Loaded(object sender, RoutedEventArgs e)
        {
            CreateFileList();
            if (Files.Count == 1)
            {
                SelectedFile = Files[0];
            }            
            cmbDelimiter.Focus();
            // This replaces the DelimiterPerSlide text that InitializeControl loaded with the
            // numeric ImportDelimeterValue setting.
            txtDelimiterPerSlide.Text = PO.Common.RVProPresenterVisualSettings.GetInstance().ImportDelimeterValue.ToString();

        }

        /// <summary>
        /// Only the NewPlaylist destination needs the playlist-name box, so the group box is made
        /// taller to show it and shorter again when it is collapsed.
        /// </summary>
        private void cmbDestination_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Destination == PO.Common.RVPresentationDestination.NewPlaylist)
            {
                grpDestination.Height = 82;
                txtPlaylistName.Visibility = Visibility.Visible;
            }
            else
            {
                grpDestination.Height = 60;
                txtPlaylistName.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns focus to the owner window and detaches the Loaded and Closing handlers. Setting
        /// _isClosing lets the delimiter box's lost-focus handler skip validation while the window
        /// shuts down.
        /// </summary>
        void RVImportFilesDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Owner.Focus();
            _isClosing = true;
            this.Loaded -= new RoutedEventHandler(RVImportFilesDialog_Loaded);
            this.Closing -= new System.ComponentModel.CancelEventHandler(RVImportFilesDialog_Closing);
        }

        #endregion

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// While the dialog is open, invalid text keeps keyboard focus in the box by marking the
        /// event handled. If the text is not an integer, Convert.ToInt32 throws, the empty catch
        /// swallows it, and ImportDelimeterValue stays at 1.
        /// </summary>
        private void txtDelimiterPerSlide_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (!_isClosing && !ValidateDelimiter())
                {
                    e.Handled = true;
                }

                //hack: It is to make sure to refresh the control properly
                PO.Common.RVProPresenterVisualSettings.GetInstance().ImportDelimeterValue = 1;
                PO.Common.RVProPresenterVisualSettings.GetInstance().ImportDelimeterValue = Convert.ToInt32(txtDelimiterPerSlide.Text);
            }
            catch
            { }
        }

        /// <summary>
        /// Stores the chosen size index only after InitializeControl has finished, so the initial
        /// selection does not overwrite the saved index.
        /// </summary>
        private void cmbSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_updateSizeSettings)
            {
                PO.Common.RVProPresenterVisualSettings.GetInstance().SelectedImportSizeIndex = cmbSize.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies a default count only when the per-slide setting is 0. Choosing the first
        /// delimiter entry sets 2 per slide; any other entry sets 1. Both the text box and the
        /// setting are updated together.
        /// </summary>
        private void cmbDelimiter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var visualSettings = PO.Common.RVProPresenterVisualSettings.GetInstance();

            if (visualSettings.ImportDelimeterValue == 0) // it is 0 when we destroy the Import Dialog
            {
                var cmbDelimiter = sender as ComboBox;

                if (cmbDelimiter.SelectedIndex == 0)
                {
                    txtDelimiterPerSlide.Text = "2";
                    visualSettings.ImportDelimeterValue = 2;
                }
                else
                {
                    txtDelimiterPerSlide.Text = "1";
                    visualSettings.ImportDelimeterValue = 1;
                }
            }
        }

        #region Dependency property changed

        /// <summary>
        /// One row of the file list. FileFullName stays null for the pasted-text row. Size is the
        /// file length in bytes, converted from FileInfo.Length.
        /// </summary>
        public class ImportFileDetail
        {
            public string FileName { get; set; }
            public string FileFullName { get; set; }
            public double Size { get; set; }
        }

        #endregion

        /// <summary>
        /// Adds the same seven template commands as SetImportDialogCommandBindings, wired to this
        /// dialog's handlers, so they work inside the separate reflow window.
        /// </summary>
        private void SetRelowCommandBinding(RVSlideReflow reflow)
        {
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.CreateNewTemplateGroupCommand, new ExecutedRoutedEventHandler(CreateNewTemplateGroupCommand_Executed)));
            reflow.CommandBindings.Add(new CommandBinding(RVFileCommands.SaveSelectedSlidesAsTemplateCommand, SaveSelectedSlidesAsTemplateCommand_Executed, SaveSelectedSlidesAsTemplateCommand_CanExecute));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplateSizeTextToFitCommand, new ExecutedRoutedEventHandler(ToggleTemplateSizeTextToFitCommand_Executed)));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplatePreserveTextAttributesCommand, new ExecutedRoutedEventHandler(ToggleTemplatePreserveTextAttributesCommand_Executed)));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.EditTemplateGroupCommand, new ExecutedRoutedEventHandler(EditTemplateGroupCommand_Executed)));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.AddSlideToTemplateGroupCommand, new ExecutedRoutedEventHandler(AddSlideToTemplateGroupCommand_Executed)));
            reflow.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeleteTemplateGroupCommand, new ExecutedRoutedEventHandler(DeleteTemplateGroupCommand_Executed)));
        }

        /// <summary>
        /// Binds the template commands on the dialog itself. Every binding except
        /// SaveSelectedSlidesAsTemplate has no CanExecute handler, so those commands are always
        /// enabled here.
        /// </summary>
        private void SetImportDialogCommandBindings(RVImportFilesDialog rVImportFilesDialog)
        {
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.CreateNewTemplateGroupCommand, new ExecutedRoutedEventHandler(CreateNewTemplateGroupCommand_Executed)));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVFileCommands.SaveSelectedSlidesAsTemplateCommand, SaveSelectedSlidesAsTemplateCommand_Executed, SaveSelectedSlidesAsTemplateCommand_CanExecute));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplateSizeTextToFitCommand, new ExecutedRoutedEventHandler(ToggleTemplateSizeTextToFitCommand_Executed)));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ToggleTemplatePreserveTextAttributesCommand, new ExecutedRoutedEventHandler(ToggleTemplatePreserveTextAttributesCommand_Executed)));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.EditTemplateGroupCommand, new ExecutedRoutedEventHandler(EditTemplateGroupCommand_Executed)));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.AddSlideToTemplateGroupCommand, new ExecutedRoutedEventHandler(AddSlideToTemplateGroupCommand_Executed)));
            rVImportFilesDialog.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeleteTemplateGroupCommand, new ExecutedRoutedEventHandler(DeleteTemplateGroupCommand_Executed)));
        }

        #region Command Handlers

        /// <summary>
        /// Asks for confirmation in RVRemoveTemplateGroup and deletes the group from the template
        /// document only when that dialog returns true. The event is marked handled even when no
        /// layout view model exists.
        /// </summary>
        private void DeleteTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = ViewModel.RVLayoutViewModel.GetLayoutViewModel();
            if (vm != null)
            {
                var tg = e.Parameter as PO.RenderingEngine.Entities.RVTemplateGroup;
                var removeTemplateGroup = new Tools.RVRemoveTemplateGroup(tg.Name);
                removeTemplateGroup.ShowDialog();

                // Delete only if user clicked delete
                if (removeTemplateGroup.DialogResult.Value == true && tg != null)
                    PO.RenderingEngine.Entities.RVTemplateDocument.DeleteTemplateGroup(tg);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Delegates to the layout view model and then saves the template document, so the added
        /// slide persists. Unlike the delete and edit handlers, it does not mark the event handled.
        /// </summary>
        private void AddSlideToTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = ViewModel.RVLayoutViewModel.GetLayoutViewModel();
            if (vm != null)
            {
                var tg = e.Parameter as PO.RenderingEngine.Entities.RVTemplateGroup;
                vm.AddSlideToTemplateGroupCommand_Executed(tg);
                PO.RenderingEngine.Entities.RVTemplateDocument.Save();
            }
        }

        /// <summary>
        /// Puts the slide editor into template mode and makes the group the active presentation.
        /// Nothing happens when the parameter is not a template group.
        /// </summary>
        private void EditTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = ViewModel.RVLayoutViewModel.GetLayoutViewModel();
            if (vm != null)
            {
                PL.RVTemplateGroup tg = e.Parameter as PL.RVTemplateGroup;
                if (tg != null)
                {
                    var slideEditorVM = ProPresenter.UI.SlideEditor.ViewModel.RVEditorLayoutViewModel.GetInstance();
                    slideEditorVM.IsTemplateEditMode = true;
                    vm.EditorVM.Mode = ProPresenter.UI.SlideEditor.ViewMode.Template;
                    vm.EditorVM.ActivePresentation = tg;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Toggle preserve text attributes .
        /// </summary>
        public void ToggleTemplatePreserveTextAttributesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Each call flips the stored flag, so two invocations restore the original value.
            var visualSettings = PO.Common.RVProPresenterVisualSettings.GetInstance();
            if (visualSettings != null)
            {
                visualSettings.TemplatePreserveTextAttributes = !visualSettings.TemplatePreserveTextAttributes;
            }
            e.Handled = true;
        }

        private void ToggleTemplateSizeTextToFitCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Same toggle pattern as the preserve-attributes handler, applied to
            // TemplateSizeTextToFit.
            var visualSettings = PO.Common.RVProPresenterVisualSettings.GetInstance();
            if (visualSettings != null)
            {
                visualSettings.TemplateSizeTextToFit = !visualSettings.TemplateSizeTextToFit;
            }
            e.Handled = true;
        }

        private void SaveSelectedSlidesAsTemplateCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Disabled by default and enabled only when a layout view model exists and reports
            // that saving is possible.
            e.CanExecute = false;
            var vm = ViewModel.RVLayoutViewModel.GetLayoutViewModel();
            if (vm != null)
            {
                e.CanExecute = vm.SaveSlideAsTemplateCommand_CanExecute();
            }
        }

        /// <summary>
        /// Does nothing when no layout view model exists.
        /// </summary>
        private void SaveSelectedSlidesAsTemplateCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (ViewModel.RVLayoutViewModel.GetLayoutViewModel() != null)
            {
                ViewModel.RVLayoutViewModel.GetLayoutViewModel().SaveSlideAsTemplateCommand_Executed();
            }
        }

        private void CreateNewTemplateGroupCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (ViewModel.RVLayoutViewModel.GetLayoutViewModel() != null)
            {
                ViewModel.RVLayoutViewModel.GetLayoutViewModel().CreateNewTemplateGroup();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Show Import file dialog with dialog mode (after paste, after drop etc..)
        /// </summary>
        /// <param name="importDialogMode">Import dialog mode</param>
        public bool? ImportPresentation(ImportDialogMode importDialogMode, string fileName)
        {
            // The return value only reports files imported without the dialog. Imports made later
            // through the dialog are not reflected. CopiedText ignores fileName, an empty fileName
            // opens a multi-select picker, and any other value is treated as one path.
            bool? isImported = false;
            bool cancelSelected = false;
            dialogMode = importDialogMode;
            List<string> fileList = new List<string>();

            switch (importDialogMode)
            {
                case ImportDialogMode.CopiedText:
                    fileName = string.Empty;
                    break;

                default:
                    if (fileName == string.Empty)
                    {
                        var openFileDialog = new RVOpenFileDialog();
                        openFileDialog.Multiselect = true;
                        openFileDialog.Filter = String.Format("{0} (*.pro5;*.pro5x;*.pro5plx;*.pro5TemplateBundle;*.pro5Template;*.pro6;*.pro6x;*.pro6plx;*.pro6TemplateBundle;*.pro6Template;*.txt;*.rtf;*.doc;*.docx;*.usr)|*.pro5;*.pro5x;*.pro5plx;*.pro5pl;*.pro5TemplateBundle;*.pro5Template;*.pro6;*.pro6x;*.pro6plx;*.pro6pl;*.pro6TemplateBundle;*.pro6Template;*.txt;*.rtf;*.doc;*.docx;*.usr", RVImportFilesDialogResources.CAPTION_IMPORTABLEFILES);
                        var result = openFileDialog.ShowDialog();
                        if (result == System.Windows.Forms.DialogResult.OK)
                        {
                            fileList = openFileDialog.FileNames.ToList();
                            for (int i = 0; i < fileList.Count; i++)
                            {
                                ImportFiles.Add(fileList[i]);
                            }
                            // When OK returns an empty selection, a message is shown and nothing
                            // is added, so fileList stays empty and the dialog is not shown.
                            if (fileList.Count > 1)
                            {
                                IsMultipleFile = true;
                            }
                            else if(fileList.Count == 1)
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
                            // Cancelling the picker prevents the options dialog from being shown.
                            cancelSelected = true;
                        }
                    }
                    else
                    {
                        fileList.Add(fileName);
                    }
                    break;
            }

            // ImportFilesWithoutDialog removes the files it handled from fileList in place. For
            // example, picking a.pro6 and b.txt imports a.pro6 at once and leaves [b.txt], so the
            // dialog opens for b.txt only.
            isImported = ImportFilesWithoutDialog(fileList);

            // Pasted text always shows the dialog. Files show it only when the picker was not
            // cancelled and something is left after the direct import.
            if (importDialogMode == ImportDialogMode.CopiedText || (!(cancelSelected) && (fileList.Count > 0)))
            {
                PresentationToLoad = fileList;
                Show();
            }
            return isImported;
        }

        /// <summary>
        /// Static because the dependency property metadata needs it. It writes to the singleton
        /// settings, not to the dialog instance.
        /// </summary>
        public static void SelectedCategory_Callback(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            PO.Common.RVProPresenterVisualSettings.GetInstance().SelectedImportCategory = args.NewValue.ToString();
        }

        /// <summary>
        /// Import Files without Dialog
        /// </summary>
        /// <param name="files">Files list</param>
        private bool ImportFilesWithoutDialog(List<string> files)
        {
            // Sort presentation list to import:
            List<string> presentationsToImport = new List<string>();
            // Paths collected here are removed from the caller's list at the end. Word files stay
            // unless Word is missing, and .txt, .rtf and .usr paths match no branch, so they
            // remain for the dialog.
            List<string> files_to_remove = new List<string>();

            // The Word registry check runs at most once per call. With several .doc files, the
            // not-detected message appears only once.
            Boolean wordAppChecked = false;
            Boolean wordAppAvailable = false;
            List<string> templatesToImport = new List<string>();
            bool isImported = false;

            foreach (var file in files)
            {
                if (RVFilePath.ExtensionMatches(file, PCF.PRO6) ||
                    RVFilePath.ExtensionMatches(file, PCF.PRO6_BUNDLE) || RVFilePath.ExtensionMatches(file, PCF.PRO5) ||
                    RVFilePath.ExtensionMatches(file, PCF.PRO5_BUNDLE))
                {
                    presentationsToImport.Add(file);
                    files_to_remove.Add(file);
                }
                else if (RVFilePath.ExtensionMatches(file, PCF.PRO6PL_BUNDLE) || 
                    RVFilePath.ExtensionMatches(file, PCF.PRO5PL_BUNDLE))
                {
                    // Playlist bundles go straight into the library playlist document and are not
                    // shown in the dialog.
                    var playlistDocument = PL.RVPlaylistDocument.GetPlaylistDocument(PLEMNUM.RVPlaylistDocumentType.Library);
                    PL.RVPlaylistDocument.Import(file, null, playlistDocument);
                    isImported = true;
                    files_to_remove.Add(file);
                }
                else if (RVFilePath.ExtensionMatches(file, ".doc") || RVFilePath.ExtensionMatches(file, ".docx"))
                {
                    if (!wordAppChecked)
                    {
                        wordAppChecked = true;
                        Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.ClassesRoot;
                        Microsoft.Win32.RegistryKey localAccessApp = localMachine.OpenSubKey(RVImportFilesDialogResources.CAPTION_WORDAPPLICATION, false);
                        if (localAccessApp == null)
                        {
                            wordAppAvailable = false;
                            RVMessageBox.Show(RVImportFilesDialogResources.MSG_OFFICENOTDETECTED);
                        }
                        else
                        {
                            wordAppAvailable = true;
                        }
                    }

                    // When Word is not available, .doc and .docx paths are dropped from the
                    // caller's list, so the options dialog never offers them.
                    if (!wordAppAvailable)
                    {
                        files_to_remove.Add(file);
                    }
                }

                else if (RVFilePath.ExtensionMatches(file, PCF.PRO6TEMPLATE_BUNDLE) ||
                         RVFilePath.ExtensionMatches(file, PCF.PRO6TEMPLATE) ||
                         RVFilePath.ExtensionMatches(file, PCF.PRO5TEMPLATE_BUNDLE) ||
                         RVFilePath.ExtensionMatches(file, PCF.PRO5TEMPLATE))
                {
                    templatesToImport.Add(file);
                    files_to_remove.Add(file);
                }
            }

            // Presentation files are imported with null parameters, before SetDelimiter has run,
            // through the same path Import All uses. The caller later reassigns PresentationToLoad
            // to whatever paths remain.
            if (presentationsToImport.Count > 0)
            {
                PresentationToLoad = presentationsToImport;
                ImportAllPresentation(null);
                isImported = true;
            }
            if (templatesToImport.Count > 0)
            {
                // Template files are passed to RVImportTemplateManager as one batch after the
                // loop.
                var templateImporter = new RVImportTemplateManager();
                templateImporter.Import(templatesToImport);
            }
            // Removal is by value. A path listed twice is added to files_to_remove twice, so both
            // copies are removed.
            foreach (string file in files_to_remove)
            {
                files.Remove(file);
            }
            // True when at least one presentation or playlist-bundle file was found. Template
            // files alone leave it false.
            return isImported;
        }

        /// <summary>
        /// Show Import file dialog
        /// </summary>
        /// <param name="files">File List</param>
        public bool? ImportPresentation(List<string> files)
        {
            // Leaves dialogMode unchanged, so the dialog treats the entries as files. The files
            // list is shortened in place by the direct import, and whatever is left becomes
            // PresentationToLoad.
            bool? isImported = false;

            isImported = ImportFilesWithoutDialog(files);
            if (files != null && files.Count > 0)
            {
                PresentationToLoad = files;
                Show();
            }

            return isImported;
        }

        #endregion
        
        #region Init Method

        /// <summary>
        /// Loads every option from the visual settings. The initial size comes from the display
        /// preferences' screen size, not from the saved PresentationWidth and PresentationHeight.
        /// Each empty saved value falls back to a default.
        /// </summary>
        private void InitializeControl()
        {
            //Get Presentaiton Template
            SelectedTemplate = PLTEMPLATE.SelectedPresentationTemplate;
            var settings = PO.Common.RVProPresenterVisualSettings.GetInstance();
            _isExpended = settings.IsExpended;
            // SetWindowSize is called only when expanded, because the collapsed width is the
            // starting layout.
            if (_isExpended) SetWindowSize();
            txtPlaylistName.Text = settings.NewPlaylistName;
            RVPreferencesDisplay prefscreen = RVPreferencesDisplay.GetInstance();
            cmbSize.WidthMeasure = prefscreen.ScreenWidth;
            cmbSize.HeightMeasure = prefscreen.ScreenHeight;
            SelectedCategory = PO.Common.RVProPresenterVisualSettings.GetInstance().SelectedImportCategory;
            if (String.IsNullOrEmpty(SelectedCategory))
            {
                SelectedCategory = DEFAULT_CATEGORY;
            }
            // A saved category that is no longer among the library categories is appended so the
            // combo box can still show it.
            if(!LibraryCategories.Contains(SelectedCategory))
            {
                LibraryCategories.Add(SelectedCategory);
            }
            cmbDelimiter.Text = settings.Delimiter;
            if (string.IsNullOrEmpty(cmbDelimiter.Text))
            {
                // An empty saved delimiter falls back to the line-break caption, which
                // SetDelimiter turns into CRLF and LF separators.
                cmbDelimiter.Text = RVImportFilesDialogResources.CAPTION_LINEBREAK;
            }
            Destination = settings.Destination;
            txtDelimiterPerSlide.Text = settings.DelimiterPerSlide;

            // Enabled last so the selection changes made while loading do not write the size index
            // back.
            _updateSizeSettings = true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the visible rows. For pasted text the row name is the first piece of the
        /// clipboard split on CR and LF: "Hymn\r\nVerse" gives "Hymn", and text starting with a
        /// newline gives an empty name. Paths that no longer exist are skipped, so Files can be
        /// shorter than PresentationToLoad.
        /// </summary>
        private void CreateFileList()
        {
            Files.Clear();
            if (dialogMode == ImportDialogMode.CopiedText)
            {
                Files.Add(new ImportFileDetail() { FileName = Clipboard.GetText().Split(Environment.NewLine.ToCharArray())[0] });
            }
            else
            {
                foreach (var item in PresentationToLoad)
                {
                    if (File.Exists(item))
                    {
                        var fi = new FileInfo(item);
                        Files.Add(new ImportFileDetail()
                        {
                            FileFullName = fi.FullName,
                            FileName = fi.Name,
                            Size =  fi.Length
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the window centred while changing width by moving Left by half the width
        /// difference. With MinWidth 400 and MaxWidth 700, for example, expanding moves Left 150 to
        /// the left and sets the width to 700; collapsing reverses both steps.
        /// </summary>
        private void SetWindowSize()
        {
            this.BeginInit();
            if (_isExpended)
            {
                Left = Left - ((MaxWidth - MinWidth) / 2);
                Width = MaxWidth;
                btnExpend.Content = ">>";
            }
            else
            {
                Width = MinWidth;
                Left = Left + ((MaxWidth - MinWidth) / 2);
                btnExpend.Content = "<<";
            }
            UpdateLayout();
            this.EndInit();
        }

        /// <summary>
        /// Import all presentation
        /// </summary>
        private void ImportAllPresentation(PO.Common.RVPresentationParameters presentationParam)
        {
            // Three outcomes. Null means the file importer took the paths and its results arrive
            // through fileImporter_OnImportComplete. An empty list shows the unable-to-import box.
            // A non-empty list goes to AddPresentations. IOException and COMException get
            // dedicated messages, and any other exception gets a generic prefix.
            List<PLI.IRVPresentation> importedPresentations = null;

            try
            {
                importedPresentations = ImportAndAddPresentations(presentationParam, PresentationToLoad);

                if (importedPresentations != null)
                {
                    if (importedPresentations.Count != 0)
                    {
                        // Adding presentations in to library
                        AddPresentations(importedPresentations);
                    }
                    else
                    {
                        ProPresenter.Common.ProPresenterMessageBox unableToImportFilesMessageBox = new ProPresenter.Common.ProPresenterMessageBox();
                        unableToImportFilesMessageBox.Show(RVImportFilesDialogResources.MESSAGE_UNABLE_TO_IMPORT_FILES,
                                                                      RVImportFilesDialogResources.CAPTION_UNABLE_TO_IMPORT, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            catch (IOException ex)
            {
                RVMessageBox.Show(ex.Message.ToString());
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_OFFICENOTDETECTED);
            }
            catch (Exception ex)
            {
                RVMessageBox.Show(RVImportFilesDialogResources.MSG_ERRORIMPORTPRESENTATION + ex.Message);
            }
        }

        /// <summary>
        /// Adds each non-null presentation to the library and target playlist. On a name clash,
        /// unless ApplyAll was chosen, the user picks Overwrite, KeepBoth or Skip. Skip only adds
        /// the presentation to the playlist when it is not already there and leaves the library
        /// untouched. For example, answering KeepBoth with ApplyAll on the first of three clashes
        /// adds the other two with overwrite false and no prompt.
        /// </summary>
        private void AddPresentations(List<PLI.IRVPresentation> importedPresentations)
        {
            foreach (var presentation in importedPresentations)
            {
                if (presentation != null)
                {
                    if (PL.RVPresentationDocument.ContainsPresentation(presentation.Name) && !_applyAll)
                    {
                        var fileAlreadyExits = new Tools.RVFileAlreadyExistsErrorDialog(presentation.Name, "Library");
                        fileAlreadyExits.ShowDialog();
                        switch (fileAlreadyExits.UserResponse)
                        {
                            case PC.RVFileExistsUserResponses.Overwrite:
                                _overwrite = true;
                                break;

                            case PC.RVFileExistsUserResponses.KeepBoth:
                                _overwrite = false;
                                break;

                            case PC.RVFileExistsUserResponses.Skip: // skip this file.
                                if ((_selectedPlaylistItem != null) && !_selectedPlaylistItem.PlaylistItems.Contains(presentation as PLI.IRVPlaylistItem))
                                {
                                    var playListApplication = new PL.RVPresentationPlaylistItem(presentation);
                                    _selectedPlaylistItem.AddItem(playListApplication);
                                    if(PresentationAddedToPlaylist != null)
                                    {
                                        PresentationAddedToPlaylist(playListApplication);
                                    }
                                }
                                continue;
                        }
                        // Skip continues the loop before this line, so ApplyAll is only taken from
                        // an Overwrite or KeepBoth answer.
                        _applyAll = fileAlreadyExits.ApplyAll;
                    }
                    PL.RVPresentationDocument.AddPresentation(presentation, _overwrite);
                    AddPresentationInSelectedPlayList(presentation);
                }
            }

            // The first presentation is selected even when it was skipped. Selection happens only
            // when no target playlist is set.
            if (importedPresentations.Count > 0)
            {
                // Select presentation in sidebar
                SelectPresentationInLibrary(importedPresentations[0].Name);
            }
        }

        /// <summary>
        /// Select the given presentation in Library
        /// </summary>
        /// <param name="presentationName">presentation Name</param>
        private void SelectPresentationInLibrary(string presentationName)
        {
            // With a target playlist the library selection is left alone, so the playlist stays in
            // view.
            if (_selectedPlaylistItem == null)
            {
                PL.RVPresentationInfo presentationInfo = PL.RVPresentationDocument.GetPresentationInfo(presentationName);
                RVLibraryServices.GetInstance().SelectInLibrary(presentationInfo, true);
            }
        }

        /// <summary>
        /// Add presentation in Playlist
        /// </summary>
        /// <param name="presentation">Presentaion object, which are to be added</param>
        private void AddPresentationInSelectedPlayList(PLI.IRVPresentation presentation)
        {
            // Wraps the presentation in a playlist item, adds it to the target playlist, and
            // raises the static event for listeners. Nothing happens when no playlist target is
            // set.
            if(_selectedPlaylistItem != null)
            {
               var playListApplication = new PL.RVPresentationPlaylistItem(presentation);
               _selectedPlaylistItem.AddItem(playListApplication);
               if (PresentationAddedToPlaylist != null)
               {
                   PresentationAddedToPlaylist(playListApplication);
               }
            }
        }

        /// <summary>
        /// Create OR Select Playlist
        /// </summary>
        private void CreateOrSelectPlayList()
        {
            // The library destination leaves _selectedPlaylistItem unchanged. SelectedPlaylist
            // uses the current sidebar selection when there is one that is not a Pco playlist.
            // NewPlaylist always creates a playlist and makes it the only selected one.
            var layoutVM = ViewModel.RVLayoutViewModel.GetLayoutViewModel();
            if (Destination == PO.Common.RVPresentationDestination.SelectedPlaylist)
            {
                if (layoutVM.LibraryPlayListVM.SelectedPlaylist != null)
                {
                    // if we are not on the COLLECTIONS PLAYLIST, then have plugin add the presentations to the selected playlist
                    if (layoutVM.LibraryPlayListVM.SelectedPlaylist.IsPcoPlaylist == false)
                    {
                        _selectedPlaylistItem = layoutVM.LibraryPlayListVM.SelectedPlaylist;
                    }
                }
            }
            else if (Destination == PO.Common.RVPresentationDestination.NewPlaylist)
            {
                // Create a New Playlist and select
                var playlistDocument = PLDOC.GetPlaylistDocument(PLEMNUM.RVPlaylistDocumentType.Library);
                string playlistName = txtPlaylistName.Text;
                // An empty name field falls back to the default new-playlist caption.
                if (string.IsNullOrEmpty(playlistName))
                {
                    playlistName = RVImportFilesDialogResources.CAPTION_NEWPLAYLIST;
                }
                var playlist = new PL.RVPlaylist(playlistName, true);
                playlistDocument.AddPlaylist(playlist);
                // Every playlist, including the new one, is deselected before the new playlist is
                // marked selected, leaving exactly one selection.
                foreach (var listItem in playlistDocument.Playlists)
                {
                    listItem.IsSelected = false;
                }
                _selectedPlaylistItem = playlist;
                layoutVM.LibraryPlayListVM.SelectedPlaylist = _selectedPlaylistItem;
                _selectedPlaylistItem.IsSelected = true;
            }
        }

        /// <summary>
        /// For pasted text the title is the first non-empty line, cut to 50 characters and passed
        /// through Validate. A 70-character first line, for example, keeps only its first 50
        /// characters. File modes delegate to ImportPresentationsToPro, which returns null when it
        /// hands the paths to the importer.
        /// </summary>
        private List<PLI.IRVPresentation> ImportAndAddPresentations(PO.Common.RVPresentationParameters presentationParam, List<string> presentationList)
        {
            List<PLI.IRVPresentation> presentationsList = new List<PLI.IRVPresentation>();
            string pasteText;
            string presentationName;
            
            switch (dialogMode)
            {
                case ImportDialogMode.CopiedText:
                    pasteText = Clipboard.GetText();

                    if (pasteText != String.Empty)
                    {
                        presentationName = pasteText.Split(Environment.NewLine.ToCharArray()).FirstOrDefault(str => !string.IsNullOrEmpty(str));
                        if (presentationName.Length > 50)
                        {
                            presentationName = presentationName.Substring(0, 50);
                        }
                        presentationName = PL.RVPresentationDocument.Validate(presentationName);
                        // ImportFromCopiedText receives the whole clipboard text along with the
                        // current delimiters and parameters. Its result is added even when null,
                        // and AddPresentations skips null entries.
                        presentationsList.Add(PL.RVPresentationDocument.ImportFromCopiedText(presentationName, pasteText, false, _delimiterOther, presentationParam));
                        if(presentationsList.Count >= 1)
                        {
                            presentationsList[0].Title = presentationName;
                        }


                    }
                    break;

                default:
                    presentationsList = ImportPresentationsToPro(presentationParam, presentationList);
                    break;
            }
            return presentationsList;
        }

        /// <summary>
        /// Converts a single item for the edit handlers and returns the first presentation
        /// produced, or null. The pasted-text name is validated but not cut to 50 characters,
        /// unlike in ImportAndAddPresentations.
        /// </summary>
        private PLI.IRVPresentation GetPresentationObjects(PO.Common.RVPresentationParameters presentationParam, List<string> presentationList)
        {
            PLI.IRVPresentation presentation = null;
            string pasteText;
            string presentationName;

            switch (dialogMode)
            {
                case ImportDialogMode.CopiedText:
                    pasteText = Clipboard.GetText();

                    if (pasteText != String.Empty)
                    {
                        presentationName = pasteText.Split(Environment.NewLine.ToCharArray()).FirstOrDefault(str => !string.IsNullOrEmpty(str));
                        presentationName = PL.RVPresentationDocument.Validate(presentationName);
                        presentation = PL.RVPresentationDocument.ImportFromCopiedText(presentationName, pasteText, false, _delimiterOther, presentationParam);
                    }
                    break;

                default:

                    if (presentationList != null && presentationList.Count > 0)
                    {
                        // This importer gets the presentation parameters but no completion
                        // handler, because GetPresentation returns its results directly.
                        var fileImporter = new PO.Importer.RVFileImporter(PLEMNUM.RVImportExportMode.ProFormat, _delimiterOther)
                        {
                            PresentationParams=presentationParam
                        };
                        var presentationCollection = fileImporter.GetPresentation(presentationList);
                        if (presentationCollection.Count() > 0)
                        {
                            presentation = presentationCollection.ElementAt(0);
                        }
                    }
                    break;
            }

            return presentation;
        }

        /// <summary>
        /// Import Presentations to Pro
        /// </summary>
        /// <param name="presentationList">Presentation file list</param>
        /// <returns>List of imported presentations</returns>
        private List<PLI.IRVPresentation> ImportPresentationsToPro(PO.Common.RVPresentationParameters presentationParam, List<string> presentationList)
        {
            // For a non-empty list, subscribes to OnImportComplete and imports PresentationToLoad
            // rather than the presentationList argument; callers pass the same list. It returns
            // null so ImportAllPresentation knows the results arrive through the event. A null or
            // empty list returns an empty list, which triggers the unable-to-import message.
            List<PLI.IRVPresentation> presentationCollection = new List<PLI.IRVPresentation>();
            if ((presentationList != null) && (presentationList.Count > 0))
            {
                var fileImporter = new PO.Importer.RVFileImporter(PLEMNUM.RVImportExportMode.ProFormat, _delimiterOther);
                fileImporter.OnImportComplete += new EventHandler(fileImporter_OnImportComplete);
                fileImporter.PresentationParams = presentationParam; // we are passing here presentation params because this is from a UI control.
                fileImporter.ImportPresentation(PresentationToLoad);
                presentationCollection = null;
                return null;
            }

            return presentationCollection;
        }

        private void fileImporter_OnImportComplete(object sender, EventArgs e)
        {
            // Detaching first means this handler runs once per importer.
            var fileImporter = sender as PO.Importer.RVFileImporter;
            fileImporter.OnImportComplete -= fileImporter_OnImportComplete;
            List<string> importedPresentations = fileImporter.GetImportedPresentations();

            // Playlist items are created from the imported names, and PresentationAddedToPlaylist
            // is not raised on this path.
            if (_selectedPlaylistItem != null)
            {
                foreach (string presentationName in importedPresentations)
                {
                    var playListApplication = new PL.RVPresentationPlaylistItem(presentationName, true);
                    _selectedPlaylistItem.AddItem(playListApplication);
                }
            }
            if (importedPresentations.Count > 0)
            {
                // The first imported entry is reduced to a name without extension, so
                // "C:\Songs\Amazing.pro6" looks up "Amazing". The library selection happens even
                // when a target playlist is set.
                var presentationInfo = PL.RVPresentationDocument.GetPresentationInfo(Path.GetFileNameWithoutExtension(importedPresentations[0]));
                var libraryService = RVLibraryServices.GetInstance();
                libraryService.SelectInLibrary(presentationInfo, true);
            }

        }

        /// <summary>
        /// Get presentation parameters
        /// </summary>
        /// <returns>Presentation parameter</returns>
        private PO.Common.RVPresentationParameters  GetPresentationParam()
        {
            // Captures size, category and delimiters per slide from the controls. An empty box
            // gives 1. Text that does not parse gives 0, because TryParse writes 0 on failure:
            // "abc" becomes 0.
            PO.Common.RVPresentationParameters presentationParam = new PO.Common.RVPresentationParameters();
            presentationParam.Height = (float)cmbSize.HeightMeasure;
            presentationParam.Width = (float)cmbSize.WidthMeasure;
            presentationParam.SelectedCategory = SelectedCategory;

            int delimitersPerSlide = 1;

            if (!string.IsNullOrEmpty(txtDelimiterPerSlide.Text))
            {
                int.TryParse(txtDelimiterPerSlide.Text, out delimitersPerSlide);
            }
            presentationParam.DelemetersPerSlide = delimitersPerSlide;
            return presentationParam;
        }

        /// <summary>
        /// Save settings.
        /// </summary>
        private void SaveSettings()
        {
            // Persists the dialog options. The category and size index are stored separately by
            // their own change handlers.
            var settings = PO.Common.RVProPresenterVisualSettings.GetInstance();
            settings.PresentationWidth = cmbSize.WidthMeasure;
            settings.PresentationHeight = cmbSize.HeightMeasure;
            settings.Delimiter = cmbDelimiter.Text;
            settings.Destination = Destination;
            settings.NewPlaylistName = txtPlaylistName.Text;
            settings.IsExpended = _isExpended;
            settings.DelimiterPerSlide = txtDelimiterPerSlide.Text;
            settings.SaveSettings();
        }

        /// <summary>
        /// File Extention validation
        /// </summary>
        private bool IsValid()
        {
            // CopiedText is always valid. Otherwise the result is true as soon as one path has an
            // accepted extension, compared in lower case, and the other entries do not matter:
            // [a.rtf, b.xyz] stops at a.rtf with true. An empty list returns false.
            bool isValidExt = false;
            switch (dialogMode)
            {
                case ImportDialogMode.CopiedText:
                    isValidExt = true; 
                    break;

                default:
                    foreach (string file in PresentationToLoad)
                    {
                        var fileExt = Path.GetExtension(file).ToLowerInvariant();
                        if (fileExt == PCF.PRO6 || fileExt == ".txt" || fileExt == PCF.PRO6_BUNDLE || fileExt == ".usr" || fileExt == ".doc" || fileExt == ".docx" || fileExt == ".rtf")
                        {
                            isValidExt = true;
                            break;
                        }
                        else
                        {
                            isValidExt = false;
                        }
                    }
                    break;
            }
            return isValidExt;
        }

        /// <summary>
        /// Set Delimiter
        /// </summary>
        private void SetDelimiter()
        {
            // The list is rebuilt on every call, so each import or edit path must call
            // SetDelimiter before building the importer. IsRALVAVIAFile reads the same list.
            _delimiterOther.Clear();
            // The caption comparisons are culture-invariant and case-sensitive. Paragraph break
            // splits on blank lines in CRLF or LF form, and line break splits on single CRLF or
            // LF.
            if (cmbDelimiter.Text.Equals(RVImportFilesDialogResources.CAPTION_PARAGRAPHBREAK, StringComparison.InvariantCulture))
            {
                _delimiterOther.Add("\r\n\r\n");
                _delimiterOther.Add("\n\n");
                return;
            }
            if (cmbDelimiter.Text.Equals(RVImportFilesDialogResources.CAPTION_LINEBREAK, StringComparison.InvariantCulture))
            {
                _delimiterOther.Add("\r\n");
                _delimiterOther.Add("\n");
                return;
            }
            // Any other combo text is used as a literal separator, paired with an empty string.
            _delimiterOther.Add(cmbDelimiter.Text);
            _delimiterOther.Add(string.Empty);
        }

        /// <summary>
        /// Vaildate textbox delimiter value
        /// </summary>
        /// <returns>bool, true if text contain number only</returns>
        private bool ValidateDelimiter()
        {
            // An empty box becomes "1" and counts as valid. Otherwise the value is parsed as a
            // double and rounded with Math.Round's default to-even rule: "2.6" becomes 3, "2.5"
            // becomes 2, and "0.4" becomes 0, which is rejected as too small. Non-numeric text is
            // rejected with the invalid-value message, and the box keeps its text.
            string value = txtDelimiterPerSlide.Text;
            bool isValid = true;
            if (string.IsNullOrEmpty(value))
            {
                txtDelimiterPerSlide.Text = "1";
                return true;
            }
            string message = string.Empty;
            double result;
            int roundOff = 0;
            if (!double.TryParse(value, out result))
            {
                isValid = false;
                message = RVImportFilesDialogResources.MSG_INVALIDVALUE;
            }
            else
            {
                roundOff = (int)Math.Round(result);
                if (roundOff < 1)
                {
                    isValid = false;
                    message = RVImportFilesDialogResources.MSG_VALUETOOSMALL;
                }
            }
            if (isValid)
            {
                txtDelimiterPerSlide.Text = roundOff.ToString();
            }
            else
            {
                // The message resource is formatted with the entered text as {0} and a newline as
                // {1}.
                RVMessageBox.Show(string.Format(message, value, Environment.NewLine));
            }
            return isValid;
        }

        #endregion

        /// <summary>
        /// Raised for the plain CLR properties ImportFiles, SelectedFile and CanImportDocument. The
        /// dependency properties notify bindings on their own.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers before raising, so property setters can run before any binding
        /// attaches.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
