/*
 * Holds the properties the main window binds to for what is active and how its panes are shown.
 * The active presentation, playlist, slide, selected slide and selected library presentations are
 * not stored here. They read and write the slide editor's view model, fetched through GetInstance
 * on each access, so this view model and the editor always agree. The pane view models and the
 * display flags live in fields. Every setter calls OnPropertyChanged with its property name, even
 * when the value is unchanged.
 */
using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.SlideEditor.ViewModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The main window's shared state. What is active (presentation, playlist, slides, the selected
    /// library presentations) is the slide editor's, so each of those reads and writes the editor's
    /// view model; the pane view models are created by the main window before it binds its commands.
    /// </summary>
    public partial class RVLayoutViewModel
    {
        /// <summary>
        /// Null until set, so bindings through LibraryVM, MediaBinVM or AudioBinVM resolve nothing
        /// before then.
        /// </summary>
        private RVLibraryViewModel _libraryVM;
        private RVMediaBinViewModel _mediaBinVM;
        private RVAudioBinViewModel _audioBinVM;
        private RVPresentationView _activePresentationView;
        /// <summary>
        /// Starts at 100; the setter enforces no range.
        /// </summary>
        private double _masterVolume = 100;
        private bool _isStageDisplayEnabled;
        private bool _isStageDisplayPreviewEnabled;
        /// <summary>
        /// The only flag that starts true; the other flags start false.
        /// </summary>
        private bool _isOutputPreviewToggleButtonEnabled = true;
        private bool _isMediaBinVerticallyExpanded;
        private bool _isContiguousView;
        private bool _isSlidesByGroupEnabled;
        private bool _isAudioBinExpanded;

        /// <summary>
        /// Fetched on every access rather than cached, so the properties below always use whatever
        /// instance GetInstance returns at that moment.
        /// </summary>
        public RVEditorLayoutViewModel EditorVM
        {
            get { return RVEditorLayoutViewModel.GetInstance(); }
        }

        public RVLibraryPlayListViewModel LibraryPlayListVM
        {
            get { return RVLibraryPlayListViewModel.GetInstance(); }
        }

        public RVLibraryViewModel LibraryVM
        {
            get { return _libraryVM; }
            set { _libraryVM = value; OnPropertyChanged("LibraryVM"); }
        }

        public RVMediaBinViewModel MediaBinVM
        {
            get { return _mediaBinVM; }
            set { _mediaBinVM = value; OnPropertyChanged("MediaBinVM"); }
        }

        public RVAudioBinViewModel AudioBinVM
        {
            get { return _audioBinVM; }
            set { _audioBinVM = value; OnPropertyChanged("AudioBinVM"); }
        }

        public RVDisplaySlide SelectedSlide
        {
            get { return EditorVM.SelectedSlide; }
            // Writes through to the editor first, so a handler of this change already reads the
            // new value from the editor.
            set { EditorVM.SelectedSlide = value; OnPropertyChanged("SelectedSlide"); }
        }

        public IRVPresentation ActivePresentation
        {
            get { return EditorVM.ActivePresentation; }
            set { EditorVM.ActivePresentation = value; OnPropertyChanged("ActivePresentation"); }
        }

        public RVPlaylist ActivePlaylist
        {
            get { return EditorVM.ActivePlaylist; }
            set { EditorVM.ActivePlaylist = value; OnPropertyChanged("ActivePlaylist"); }
        }

        public IRVDisplaySlide ActiveSlide
        {
            get { return EditorVM.ActiveSlide; }
            set { EditorVM.ActiveSlide = value; OnPropertyChanged("ActiveSlide"); }
        }

        public List<RVPresentationInfo> SelectedPresentations
        {
            // Returns the editor's list itself, not a copy, so adding or removing items changes
            // the editor's selection. There is no setter, and such edits raise no change here.
            get { return EditorVM.SelectedPresentations; }
        }

        /// <summary>The view of the active presentation in the slide grid.</summary>
        public RVPresentationView ActivePresentationView
        {
            get { return _activePresentationView; }
            set { _activePresentationView = value; OnPropertyChanged("ActivePresentationView"); }
        }

        public double MasterVolume
        {
            get { return _masterVolume; }
            set { _masterVolume = value; OnPropertyChanged("MasterVolume"); }
        }

        public bool IsStageDisplayEnabled
        {
            get { return _isStageDisplayEnabled; }
            set { _isStageDisplayEnabled = value; OnPropertyChanged("IsStageDisplayEnabled"); }
        }

        public bool IsStageDisplayPreviewEnabled
        {
            get { return _isStageDisplayPreviewEnabled; }
            set { _isStageDisplayPreviewEnabled = value; OnPropertyChanged("IsStageDisplayPreviewEnabled"); }
        }

        public bool IsOutputPreviewToggleButtonEnabled
        {
            get { return _isOutputPreviewToggleButtonEnabled; }
            set { _isOutputPreviewToggleButtonEnabled = value; OnPropertyChanged("IsOutputPreviewToggleButtonEnabled"); }
        }

        public bool IsMediaBinVerticallyExpanded
        {
            get { return _isMediaBinVerticallyExpanded; }
            set { _isMediaBinVerticallyExpanded = value; OnPropertyChanged("IsMediaBinVerticallyExpanded"); }
        }

        public bool IsContiguousView
        {
            get { return _isContiguousView; }
            set { _isContiguousView = value; OnPropertyChanged("IsContiguousView"); }
        }

        public bool IsSlidesByGroupEnabled
        {
            get { return _isSlidesByGroupEnabled; }
            set { _isSlidesByGroupEnabled = value; OnPropertyChanged("IsSlidesByGroupEnabled"); }
        }

        public bool IsAudioBinExpanded
        {
            get { return _isAudioBinExpanded; }
            set { _isAudioBinExpanded = value; OnPropertyChanged("IsAudioBinExpanded"); }
        }
    }
}
