/*
 * Shows one shared RVSlideReflow control inside one static RVWindow, used either to import a
 * presentation or, when isReflow is true, to reflow an existing one and save it. GetInstance sets
 * the mode, creates the control and window on first use, and swaps the layout view model's active
 * presentation for the one being edited. The window's Loaded handler then queues BeginLoadData,
 * which binds the presentation through RefreshData and points undo/redo at it. Property changes on
 * the presentation, its slides and its groups mark it dirty and turn on the close prompt. The
 * Save/Import buttons run SavePresentation, and Closed reactivates the owner window, unhooks the
 * window's handlers and drops the window so the next call builds a new one.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ProPresenter.BO.RenderingEngine.Entities;
using System.ComponentModel;
using ProPresenter.Common;
using System.IO;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.UndoRedo;
using System.Threading;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVSlideReflow.xaml 
    /// </summary>
    public partial class RVSlideReflow : UserControl
    {
        /// <summary>
        /// Starting size, applied by GetWindowObject only when it creates a new window.
        /// </summary>
        static int _windowHeight = 685;
        static int _windowWidth = 850;

        /// <summary>
        /// Undo/redo presentation ID that was active before this window took over; Guid.Empty means
        /// none has been captured yet, so the first capture is kept until Closed resets it.
        /// </summary>
        private static Guid previouslyActivePresentationID = Guid.Empty;

        private static RVUndoRedoManager undoRedoManager = RVUndoRedoManager.GetInstance();

        #region SelectedTemplate DependencyProperty

        /// <summary>
        /// The change callback reapplies the new template to every slide, but only while
        /// _updateOnEvent is true.
        /// </summary>
        public static DependencyProperty SelectedTemplateProperty = DependencyProperty.Register("SelectedTemplate",
            typeof(RVTemplate), typeof(RVSlideReflow),
            new PropertyMetadata(SelectedTemplateChanged));

        public RVTemplate SelectedTemplate
        {
            get { return (RVTemplate)GetValue(SelectedTemplateProperty); }
            set { SetValue(SelectedTemplateProperty, value); }
        }

        #endregion

        #region Presentation DependencyProperty

        /// <summary>
        /// Registered without a change callback; event wiring for the presentation happens in
        /// AttachHandlers, which RefreshData calls.
        /// </summary>
        public static DependencyProperty PresentationProperty = DependencyProperty.Register("Presentation",
            typeof(RVPresentation), typeof(RVSlideReflow));

        public RVPresentation Presentation
        {
            get { return (RVPresentation)GetValue(PresentationProperty); }
            set { SetValue(PresentationProperty, value); }
        }

        #endregion

        #region Destination property

        /// <summary>
        /// Read by SavePresentation to decide whether the saved presentation also goes into the
        /// selected playlist or a new one.
        /// </summary>
        public RVPresentationDestination Destination { get; set; }

        #endregion

        #region DestinationPlaylistName

        /// <summary>
        /// Name for the playlist created when Destination is NewPlaylist; a null or empty value
        /// falls back to the resource caption.
        /// </summary>
        public string DestinationPlaylistName { get; set; }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        private RVSlideReflow()
        {
            // The constructor is private, so the only instance is the one GetInstance keeps in
            // _Instance.
            InitializeComponent();
            LibraryCategories = new ObservableCollection<string>();
            // Bindings in the XAML resolve against this control's own properties, such as
            // Presentation, SelectedTemplate and LibraryCategories.
            this.DataContext = this;
            this.Unloaded += RVSlideReflow_Unloaded;
        }

        #region IsLoading DependencyProperty

        /// <summary>
        /// BeginLoadData sets this to false when its work starts and back to true in its finally
        /// block.
        /// </summary>
        public static DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading",
            typeof(bool), typeof(RVSlideReflow));

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        #endregion

        #region LibraryCategories property

        public ObservableCollection<string> LibraryCategories { get; private set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs when the control leaves the window, for example when Closing sets the window
        /// content to null; it stops dirty tracking and gives the layout view back the presentation
        /// that GetInstance replaced.
        /// </summary>
        void RVSlideReflow_Unloaded(object sender, RoutedEventArgs e)
        {
            this.DetachHandlers();            
            if (_previouslyActivePresentation != null)
            {
                RemoveTemporalPresentationFromView();
            }
        }

        #endregion

        #region attach handlers

        /// <summary>
        /// Removes the static handler before adding it, so calling this again, as RefreshData does
        /// on every load, never leaves a second subscription. Only the slides and groups present at
        /// this moment are hooked.
        /// </summary>
        private void AttachHandlers()
        {
            if (this.Presentation != null)
            {
                this.Presentation.PropertyChanged -= Presentation_PropertyChanged;
                foreach (var slide in this.Presentation.Slides)
                {
                    slide.PropertyChanged -= Presentation_PropertyChanged;
                }
                foreach (var slideGroup in this.Presentation.SlideGroups)
                {
                    slideGroup.PropertyChanged -= Presentation_PropertyChanged;
                }
            }          

            if (this.Presentation != null)
            {
                this.Presentation.PropertyChanged += Presentation_PropertyChanged;
                foreach (var slide in this.Presentation.Slides)
                {
                    slide.PropertyChanged += Presentation_PropertyChanged;
                }
                foreach (var slideGroup in this.Presentation.SlideGroups)
                {
                    slideGroup.PropertyChanged += Presentation_PropertyChanged;
                }
            }
        }

        #endregion

        /// <summary>
        /// _updateOnEvent is off while SelectedTemplate is set, so SelectedTemplateChanged does not
        /// apply the template to the slides here. With zero slides the globally selected template
        /// is used; otherwise a template is built from the first slide.
        /// </summary>
        public void RefreshData()
        {
            _updateOnEvent = false;

            this.Presentation = _tempPresentation;   

            if (_tempPresentation.Slides.Count == 0)
            {
                SelectedTemplate = RVTemplateDocument.SelectedPresentationTemplate;
            }
            else
            {
                SelectedTemplate = new RVTemplate(_tempPresentation.Slides[0]);
            }

            // Each opening starts with no unsaved edits; the first edit turns the close prompt on.
            _silentClose = true;
            AttachHandlers();
            _updateOnEvent = true;
        }

        #region click handlers

        /// <summary>
        /// In reflow mode SetReflowDialog makes this the "Save As" button: it asks for a name
        /// prefilled with the current one and, on OK with non-empty text, clears the dirty flags,
        /// saves under that name and closes without the prompt. In import mode it closes the dialog
        /// with a false result.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            RemoveTemporalPresentationFromView();
            if (_isReflow)
            {
                RVInputBox p1 = new RVInputBox();
                p1.InputText = this.Presentation.Name;
                p1.Owner = _windowInstance;
                if (p1.ShowDialog() == true && !string.IsNullOrEmpty(p1.InputText))
                {
                    _presentationName = p1.InputText;

                    // The library entry is looked up by the name without its extension, the same
                    // key SetPresentationDirty uses.
                    RVPresentationInfo info = RVPresentationDocument.GetPresentationInfo(System.IO.Path.GetFileNameWithoutExtension(_Instance._tempPresentation.Name));

                    if (info != null)
                        info.IsDirty = false;

                    _Instance._tempPresentation.IsDirty = false;

                    SavePresentation();
                    _silentClose = true;
                    _windowInstance.Close();
                }
            }
            else
            {
                _silentClose = true;
                _windowInstance.DialogResult = false;
            }
        }

        /// <summary>
        /// _silentClose is set before saving so the Closing handler skips the unsaved-changes
        /// prompt; reflow closes the window directly, import ends the dialog with a true result.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            _silentClose = true;
            SavePresentation();
            if (_isReflow)
            {
                _windowInstance.Close();        
            }
            else
            {
                _windowInstance.DialogResult = true;                
            }
        }

        #endregion


        #region Window Geometry

        /// <summary>
        /// Asks for confirmation only when SetPresentationDirty has cleared _silentClose; answering
        /// No cancels the close. If the presentation was clean before the window opened, the dirty
        /// marks added during editing are removed again.
        /// </summary>
        private static void _windowInstance_Closing(object sender, CancelEventArgs e)
        {
            if (!_Instance._silentClose)
            {
                RVDialogResults res = RVMessageBox.Show(RVSlideReflowResources.MSG_SURETOCLOSE, RVSlideReflowResources.MSG_UNSAVED_CAHNGES_LOST, RVMessageButtons.YesNo, _windowInstance);
                if (res == RVDialogResults.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            //if this presentation was not dirty prior to importing
            if (!_presentationWasDirty)
            {
                RVPresentationInfo info = RVPresentationDocument.GetPresentationInfo(System.IO.Path.GetFileNameWithoutExtension(_Instance._tempPresentation.Name));

                if (info != null)
                    info.IsDirty = false;

                _Instance._tempPresentation.IsDirty = false;  
            }            

            _isClosing = true;
            // Removing the shared control from the window unloads it, which runs
            // RVSlideReflow_Unloaded, and frees it to be the content of the next window.
            _windowInstance.Content = null;
        }

        /// <summary>
        /// Brings the owner, or the session's main window when there is no owner, back to the
        /// front, then unhooks the window events. Nulling _windowInstance makes HasWindow return
        /// false and makes the next GetWindowObject build a new window.
        /// </summary>
        private static void _windowInstance_Closed(object sender, EventArgs e)
        {
            Window parWindow;
            if (_windowInstance.Owner != null)
                parWindow = _windowInstance.Owner;
            else
            {
                IRVSession session = System.Threading.Thread.CurrentPrincipal as IRVSession;
                parWindow = session.MainWindow;
            }
            parWindow.Activate();

            _windowInstance.Closed -= _windowInstance_Closed;
            _windowInstance.Closing -= _windowInstance_Closing;
            _windowInstance.Activated -= _windowInstance_Activated;
            _windowInstance.Deactivated -= _windowInstance_Deactivated;
            _windowInstance = null;
            previouslyActivePresentationID = Guid.Empty;

            // The temporary file is deleted between SwitchLibraryWatch(false) and
            // SwitchLibraryWatch(true).
            RVPresentationDocument.SwitchLibraryWatch(false);
            //Clean the temporal presentation
            if (File.Exists(_Instance._tempPresentationPath))
            {
                File.Delete(_Instance._tempPresentationPath);
            }
            RVPresentationDocument.SwitchLibraryWatch(true);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Only "EnableRefresh" and "Label" changes count as edits. The sender can be a slide, the
        /// presentation itself or a slide group, and each is mapped to its owning presentation
        /// before it is marked dirty.
        /// </summary>
        private static void Presentation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "EnableRefresh":
                case "Label":
                    if (sender is RVDisplaySlide)
                    {
                        SetPresentationDirty(((RVDisplaySlide)sender).Presentation);                        
                    }
                    else if (sender is IRVPresentation)
                    {
                        SetPresentationDirty((IRVPresentation)sender);                        
                    }
                    else if (sender is RVSlideGroup)
                    {
                        SetPresentationDirty(((RVSlideGroup)sender).ParentPresentation);                        
                    }
                    break;
            }
            
        }

        /// <summary>
        /// Marks the library entry dirty, keyed by the name without extension (a name like
        /// "Song.v2" becomes "Song"), and clears _silentClose so closing the window prompts. A null
        /// presentation is ignored.
        /// </summary>
        private static void SetPresentationDirty(IRVPresentation presentation)
        {
            if (presentation == null) return;

            RVPresentationInfo info = RVPresentationDocument.GetPresentationInfo(System.IO.Path.GetFileNameWithoutExtension(presentation.Name));

            if (info != null)
                info.IsDirty = true;

            if (_Instance != null)
                _Instance._silentClose = false;
        }        

        /// <summary>
        /// Mirror of AttachHandlers. SavePresentation calls it first, so the renames made while
        /// saving no longer reach Presentation_PropertyChanged.
        /// </summary>
        private void DetachHandlers()
        {
            if (this.Presentation != null)
            {
                this.Presentation.PropertyChanged -= Presentation_PropertyChanged;
                foreach (var slide in this.Presentation.Slides)
                {
                    slide.PropertyChanged -= Presentation_PropertyChanged;
                }
                foreach (var slideGroup in this.Presentation.SlideGroups)
                {
                    slideGroup.PropertyChanged -= Presentation_PropertyChanged;
                }
            }
        }

        #endregion

        /// <summary>
        /// Restores the layout view's active presentation saved by GetInstance, which may be null,
        /// and clears the saved reference so Unloaded does not restore it a second time.
        /// </summary>
        private void RemoveTemporalPresentationFromView()
        {
            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
            layoutViewModel.ActivePresentation = _previouslyActivePresentation;
            _previouslyActivePresentation = null;
        }

        /// <summary>
        /// True from the first GetWindowObject call until the Closed handler runs.
        /// </summary>
        public static bool HasWindow()
        {
            if (_windowInstance == null)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Builds the window only when none exists; the title is chosen from _isReflow at creation,
        /// and the minimum size comes from the control. The shared control is set as content on
        /// every call, including when the window is reused.
        /// </summary>
        private static RVWindow GetWindowObject()
        {
            if (_windowInstance == null)
            {
                _windowInstance = new RVWindow();
                if (_isReflow == true)
                {
                    _windowInstance.Title = RVSlideReflowResources.CAPTION_REFLOWPRESENTATION;
                }
                else
                {
                    _windowInstance.Title = RVSlideReflowResources.CAPTION_IMPORT;
                }
                _windowInstance.Width = _windowWidth;
                _windowInstance.Height = _windowHeight;
                _windowInstance.ShowInTaskbar = false;
                _windowInstance.ResizeMode = ResizeMode.CanResizeWithGrip;
                RVWindow.SetupOwnerToMainWindow(_windowInstance);
                _windowInstance.MinHeight = _Instance.MinHeight;
                _windowInstance.MinWidth = _Instance.MinWidth;
                _windowInstance.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                _windowInstance.Closing += _windowInstance_Closing;
                _windowInstance.Closed += _windowInstance_Closed;
                _windowInstance.Loaded += _windowInstance_Loaded;

                _windowInstance.Activated += _windowInstance_Activated;
                _windowInstance.Deactivated += _windowInstance_Deactivated;
            }
            _windowInstance.Content = _Instance;
            return _windowInstance;
        }

        /// <summary>
        /// Hands undo/redo back to the presentation that was active before this window took over.
        /// </summary>
        private static void _windowInstance_Deactivated(object sender, EventArgs e)
        {
            undoRedoManager.ActivePresentationID = previouslyActivePresentationID;
        }

        /// <summary>
        /// Captures the previous undo/redo target only once (while the stored ID is Guid.Empty),
        /// then directs undo/redo to the presentation being edited.
        /// </summary>
        private static void _windowInstance_Activated(object sender, EventArgs e)
        {
            if (_Instance != null && _Instance.Presentation != null)
            {
                if (previouslyActivePresentationID.Equals(Guid.Empty))
                {
                    previouslyActivePresentationID = undoRedoManager.ActivePresentationID;
                }
                
                undoRedoManager.ActivePresentationID = _Instance.Presentation.ID;
            }
        }

        /// <summary>
        /// Unhooks itself, so the work runs once per window. GetInstance has already set
        /// _tempPresentation by the time the window is shown, which ReloadLibraryCategories and
        /// BeginLoadData depend on.
        /// </summary>
        private static void _windowInstance_Loaded(object sender, RoutedEventArgs e)
        {
            _windowInstance.Loaded -= _windowInstance_Loaded;
            _isClosing = false;
            _Instance.ReloadLibraryCategories();
            BeginLoadData();
        }

        /// <summary>
        /// Mode of the current session: true for reflowing an existing presentation, false for
        /// importing one; it drives the captions, save path and close behavior.
        /// </summary>
        private static bool _isReflow;

        private static RVSlideReflow _Instance;
        /// <summary>
        /// True while there are no unsaved edits; false makes the Closing handler ask before
        /// closing.
        /// </summary>
        private bool _silentClose = true;
        /// <summary>
        /// Gate for SelectedTemplateChanged; RefreshData keeps it false while it sets the initial
        /// template.
        /// </summary>
        private static bool _updateOnEvent;
        private string _tempPresentationPath;
        /// <summary>
        /// Name entered through "Save As"; SavePresentation applies it and then clears it.
        /// </summary>
        private string _presentationName;
        private static RVWindow _windowInstance;
        /// <summary>
        /// Dirty state of the presentation when GetInstance was called, used by Closing to undo
        /// dirty marks from unsaved edits.
        /// </summary>
        private static bool _presentationWasDirty = false;

        private RVPresentation _tempPresentation;
        static bool _isClosing;
        /// <summary>
        /// The presentation that was active in the layout view before GetInstance replaced it.
        /// </summary>
        private static IRVPresentation _previouslyActivePresentation;

        /// <summary>
        /// Rebuilds the category list from the session preferences, then adds the presentation's
        /// own category when it is not among them, so its current value still appears in the list.
        /// </summary>
        private void ReloadLibraryCategories()
        {
            LibraryCategories.Clear();
            IRVSession session = System.Threading.Thread.CurrentPrincipal as IRVSession;
            foreach (RVLibraryCategory category in session.ProPreferences.Labels.LibraryCategories)
            {
                LibraryCategories.Add(category.Category);
            }

            //Sometimes the catergory is not longer global, so we need to add it.
            if (!LibraryCategories.Contains(_tempPresentation.Category))
            {
                LibraryCategories.Add(_tempPresentation.Category);
            }
        }

        #region Get GHOST PRESENTATION
        /// <summary>
        /// Copies the presentation's size, category and name into a new parameter object.
        /// </summary>
        private RVPresentationParameters GetPresentationParam(RVPresentation presentation)
        {
            return new RVPresentationParameters
                            {
                                Height = presentation.Height,
                                Width = presentation.Width,
                                SelectedCategory = presentation.Category,
                                Name = presentation.Name
                            };
        }
        #endregion

        #region Get the Singleton Instance

        /// <summary>
        /// Sets the mode, creates the singleton control on first use, applies the mode's button
        /// layout and gets or creates the window. It then saves and deactivates the layout view's
        /// current presentation, clears its selection and makes the given presentation active,
        /// copies a non-empty name into Title, which SavePresentation later turns back into the
        /// name, and records whether the presentation was dirty before any edits.
        /// </summary>
        public static RVWindow GetInstance(
            RVPresentation Presentation, bool isReflow)
        {
            _isReflow = isReflow;
            if (_Instance == null)
                _Instance = new RVSlideReflow();

            _Instance.SetReflowDialog();
            var result = RVSlideReflow.GetWindowObject();

            _Instance._tempPresentation = Presentation;

            //We need to add the presentation to View as Layout Design means (GenerateSlidesView that what setting the ActivePresentation is doing)
            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();

            if (layoutViewModel.ActivePresentation != null)
            {
                _previouslyActivePresentation = null;
                _previouslyActivePresentation = layoutViewModel.ActivePresentation;
                layoutViewModel.ActivePresentation.IsActive = false;
                layoutViewModel.SelectedPresentations.Clear();
            }           

            layoutViewModel.ActivePresentation = Presentation;
            
            if (!string.IsNullOrEmpty(Presentation.Name))
            {
                Presentation.Title = Presentation.Name;
            }

            _presentationWasDirty = Presentation.IsDirty;

            return result;
        }

        #endregion

        #region BeginLoadData
        /// <summary>
        /// Queued at Background priority so it runs after higher-priority dispatcher work such as
        /// layout. In reflow mode the edits go to a clone that keeps the original name. Undo/redo
        /// is pointed at the edited presentation and its history is cleared; a
        /// NullReferenceException is logged rather than thrown, and IsLoading is set to true
        /// whether or not the work succeeds.
        /// </summary>
        private static void BeginLoadData()
        {
            _Instance.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    _Instance.IsLoading = false;
                    if (_isReflow)
                    {
                        string currentName = _Instance._tempPresentation.Name;
                        _Instance._tempPresentation = _Instance._tempPresentation.Clone() as RVPresentation;
                        _Instance._tempPresentation.SetName(currentName, false);
                    }
                    _Instance.RefreshData();

                    if (previouslyActivePresentationID.Equals(Guid.Empty))
                    {
                        previouslyActivePresentationID = undoRedoManager.ActivePresentationID;
                    }

                    undoRedoManager.ActivePresentationID = _Instance._tempPresentation.ID;

                    //clear UndoHistory since, we need to save the reflowed presentation too.
                    RVUndoRedoManager.ClearHistory();
                    RVUndoRedoManager.StartNestedActionRecord("BeginLoadData");
                    RVUndoRedoManager.StopNestedActionRecord("BeginLoadData");
                }
                catch (NullReferenceException ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }
                finally
                {
                    _Instance.IsLoading = true;
                }
            }), DispatcherPriority.Background);

        }

        /// <summary>
        /// Setting the property to null and back forces two change notifications, since assigning
        /// the same value again would not notify the bindings.
        /// </summary>
        private void RefreshPresentation()
        {
            RVPresentation tempPresentation = this.Presentation;
            this.Presentation = null;
            this.Presentation = tempPresentation;          
        }

        #endregion

        #region SetReflowDialog
        /// <summary>
        /// Reflow mode relabels the buttons "Save As" and "Save" and moves the first one right, 110
        /// units in from the edge beside Save; import mode shows "Cancel" on the left and "Import".
        /// </summary>
        private void SetReflowDialog()
        {
            if (_isReflow)
            {
                btnCancel.HorizontalAlignment = HorizontalAlignment.Right;
                btnCancel.Content = RVSlideReflowResources.CAPTION_SAVEAS;
                btnCancel.Margin = new Thickness(0, 0, 110, 0);
                btnImport.Content = RVSlideReflowResources.CAPTION_SAVE;
            }
            else
            {
                btnCancel.HorizontalAlignment = HorizontalAlignment.Left;
                btnCancel.Content = RVSlideReflowResources.CAPTION_CANCEL;
                btnCancel.Margin = new Thickness(20, 0, 0, 0);
                btnImport.Content = RVSlideReflowResources.CAPTION_IMPORT;
            }
        }

        /// <summary>
        /// Ignored while _updateOnEvent is false. Assigning the value that was just set raises no
        /// further change, so this does not recurse.
        /// </summary>
        private static void SelectedTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!_updateOnEvent)
            {
                return;
            }
            RVSlideReflow instance = d as RVSlideReflow;
            instance.SelectedTemplate = (RVTemplate)e.NewValue;
            instance.ApplyTemplate(instance.SelectedTemplate);
        }

        /// <summary>
        /// count starts at 9, so message pumping happens after the 2nd slide (count 10, then 11
        /// &gt; 10) and after every 11th slide from there: the 13th, the 24th and so on, keeping
        /// the window responsive on long presentations. Import mode then rebinds Presentation to
        /// refresh the view.
        /// </summary>
        public void ApplyTemplate(RVTemplate newTemplate)
        {
            int count = 9;
            foreach (IRVDisplaySlide slide in Presentation.Slides)
            {
                (slide as RVDisplaySlide).ApplyTemplate(newTemplate);
                count++;
                if (count > 10)
                {
                    count = 0;
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            if (!_isReflow)
                RefreshPresentation();
        }

        #endregion

        #region SavePresentation

        /// <summary>
        /// The edited Title becomes the name, and a "Save As" name, if set, overrides it. Reflow
        /// and import both call AddPresentation, differing only in its flag; reflow also notifies
        /// the active playlist item when its name matches so it reloads. The presentation is then
        /// added to the selected playlist or to a newly created, selected playlist, according to
        /// Destination, and finally selected in the library.
        /// </summary>
        private void SavePresentation()
        {
            DetachHandlers();
            if (this.Presentation != null && !string.IsNullOrEmpty(this.Presentation.Title))
            {
                this.Presentation.SetName(this.Presentation.Title, false);
            }
            if (!string.IsNullOrEmpty(_presentationName))
            {
                _Instance.Presentation.SetName(_presentationName, false);
                _presentationName = null;
            }

            if (_isReflow)
            {
                RVPresentationDocument.AddPresentation(this.Presentation, true);

                RVLibraryPlayListViewModel playlistVM = RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM;

                if (playlistVM.ActivePlaylistItem != null && playlistVM.ActivePlaylistItem.PresentationDocumentItem != null &&
                    playlistVM.ActivePlaylistItem.PresentationDocumentItem.Name.Equals(Presentation.Name))
                {
                    // It's very important to send presentation changed message when reflow a presentation, mainly to update the live slide
                    playlistVM.ActivePlaylistItem.PresentationChanged();
                }
            }
            else
            {
                RVPresentationDocument.AddPresentation(this.Presentation, false);
            }
            if (_Instance.Destination == RVPresentationDestination.SelectedPlaylist)
            {
                if (RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM.SelectedPlaylist != null)
                    RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM.SelectedPlaylist.AddItem(new RVPresentationPlaylistItem(Presentation));
            }
            else if (_Instance.Destination == RVPresentationDestination.NewPlaylist)
            {
                RVPlaylistDocument playlistDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
                string playlistName = _Instance.DestinationPlaylistName;
                if (string.IsNullOrEmpty(playlistName))
                {
                    playlistName = RVImportFilesDialogResources.CAPTION_NEWPLAYLIST;
                }
                var playlist = new RVPlaylist(playlistName, true);                
                playlistDoc.AddPlaylist(playlist);
                playlist.AddItem(new RVPresentationPlaylistItem(Presentation));
                
                RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM.SelectedPlaylist = playlist;
                playlist.IsSelected = true;
            }

            SelectPresentation();
        }

        /// <summary>
        /// Finds the library entry by the name without extension and asks the library service to
        /// select it.
        /// </summary>
        private void SelectPresentation()
        {
            RVPresentationInfo info = RVPresentationDocument.GetPresentationInfo(System.IO.Path.GetFileNameWithoutExtension(this.Presentation.Name));
            RVLibraryServices service = RVLibraryServices.GetInstance();
            service.SelectInLibrary(info, true);
        }
        #endregion

   
    }
}
