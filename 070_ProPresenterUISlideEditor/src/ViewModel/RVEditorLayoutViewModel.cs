using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;

namespace ProPresenter.UI.SlideEditor.ViewModel
{
    /// <summary>
    /// State of the slide editor shared by its views (one instance, reached through GetInstance):
    /// the slide being edited, the selected shapes and the inspectors whose settings new text
    /// boxes and shapes take; the view mode, the active playlist, presentation and slide, the
    /// selected slides and presentations, the slide clipboard, and where timeline recording
    /// stands (the last cue added, the last highlighted word, the current position).
    /// </summary>
    public class RVEditorLayoutViewModel : INotifyPropertyChanged
    {
        private static RVEditorLayoutViewModel instance;

        private RVDisplaySlide selectedSlide;
        private RVText textPropertyInspector;
        private RVShape shapePropertyInspector;
        private readonly ObservableCollection<RVDisplayElement> selectedShapes = new ObservableCollection<RVDisplayElement>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Main-window view settings the older main window keeps for the editor.</summary>
        public bool IsRulerVisibleInEditor { get; set; }
        public bool ContiguousView { get; set; }
        public bool ShouldShowMediaBinTransition { get; set; }
        public ProPresenter.BO.Common.TransitionData TransitionData { get; set; }

        /// <summary>The editor's slide commands, handled by the editor layout (RVEditorLayout).</summary>
        public static readonly System.Windows.Input.RoutedCommand TriggerNextSlideCommand = new System.Windows.Input.RoutedCommand();
        public static readonly System.Windows.Input.RoutedCommand TriggerPreviousSlideCommand = new System.Windows.Input.RoutedCommand();
        public static readonly System.Windows.Input.RoutedCommand TriggerSlideByIndexCommand = new System.Windows.Input.RoutedCommand();
        public static readonly System.Windows.Input.RoutedCommand AddSoundTrackCommand = new System.Windows.Input.RoutedCommand();
        public static readonly System.Windows.Input.RoutedCommand RemoveSoundTrackCommand = new System.Windows.Input.RoutedCommand();

        /// <summary>True while the selection is an item of a library playlist (not a library presentation).</summary>
        public bool IsPlaylistItemSelected
        {
            get { return ProPresenter.BO.Common.RVProPresenterVisualSettings.GetInstance().IsLibraryPlaylistItemSelected; }
        }

        /// <summary>
        /// Adds the sound track the command carries (an audio item of the audio bin or a file path)
        /// to the slide open in the editor as an audio cue.
        /// </summary>
        public void AddSoundTrack(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            RVMediaCue cue = null;
            RVMediaPlaylistItem item = e.Parameter as RVMediaPlaylistItem;
            if (item != null)
                cue = item.MediaCueItem;
            else if (e.Parameter is string)
                cue = new RVMediaCue((string)e.Parameter);
            if (cue != null && cue.IsAudio && SelectedSlide != null)
                SelectedSlide.Add(cue, false);
        }

        public void CanExecuteAddSoundTrackCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = SelectedSlide != null;
        }

        /// <summary>Takes the audio cues off the slide open in the editor.</summary>
        public void RemoveSoundTrack(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (SelectedSlide == null)
                return;
            foreach (RVMediaCue cue in new List<RVMediaCue>(SelectedSlide.AudioCues))
                SelectedSlide.Remove(cue);
        }

        public void CanExecuteRemoveSoundTrackCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = SelectedSlide != null && SelectedSlide.AudioCues.Count > 0;
        }

        public static RVEditorLayoutViewModel GetInstance()
        {
            if (instance == null)
            {
                instance = new RVEditorLayoutViewModel();
            }
            return instance;
        }

        /// <summary>
        /// The slide open in the editor.
        /// </summary>
        public RVDisplaySlide SelectedSlide
        {
            get { return selectedSlide; }
            set
            {
                selectedSlide = value;
                OnPropertyChanged("SelectedSlide");
            }
        }

        /// <summary>
        /// The display elements selected on the slide.
        /// </summary>
        public ObservableCollection<RVDisplayElement> SelectedShapes
        {
            get { return selectedShapes; }
        }

        /// <summary>
        /// The text settings a new text box takes.
        /// </summary>
        public RVText TextPropertyInspector
        {
            get { return textPropertyInspector; }
            set
            {
                textPropertyInspector = value;
                OnPropertyChanged("TextPropertyInspector");
            }
        }

        /// <summary>
        /// The shape settings a new shape takes.
        /// </summary>
        public RVShape ShapePropertyInspector
        {
            get { return shapePropertyInspector; }
            set
            {
                shapePropertyInspector = value;
                OnPropertyChanged("ShapePropertyInspector");
            }
        }

        private ViewMode mode;
        private bool isLocked;
        private IRVPresentation activePresentation;
        private RVPlaylist activePlaylist;
        private IRVDisplaySlide activeSlide;
        private List<RVDisplaySlide> selectedSlides = new List<RVDisplaySlide>();
        private List<RVPresentationInfo> selectedPresentations = new List<RVPresentationInfo>();

        public ViewMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                OnPropertyChanged("Mode");
            }
        }

        /// <summary>
        /// Whether the slides are locked against editing (clicks then show slides rather than
        /// toggling their selection, and deleting asks first).
        /// </summary>
        public bool IsLocked
        {
            get { return isLocked; }
            set
            {
                isLocked = value;
                OnPropertyChanged("IsLocked");
            }
        }

        public IRVPresentation ActivePresentation
        {
            get { return activePresentation; }
            set
            {
                activePresentation = value;
                OnPropertyChanged("ActivePresentation");
            }
        }

        public RVPlaylist ActivePlaylist
        {
            get { return activePlaylist; }
            set
            {
                activePlaylist = value;
                OnPropertyChanged("ActivePlaylist");
            }
        }

        /// <summary>
        /// The slide shown on the output; setting a slide shows it (see SetActiveSlide).
        /// </summary>
        public IRVDisplaySlide ActiveSlide
        {
            get { return activeSlide; }
            set { SetActiveSlide(value, true); }
        }

        /// <summary>
        /// Makes the slide the active one and, when show is true, shows it on the output in place
        /// of the slide there. A null slide only clears the active slide.
        /// </summary>
        public void SetActiveSlide(IRVDisplaySlide slide, bool show)
        {
            activeSlide = slide;
            OnPropertyChanged("ActiveSlide");
            if (show && slide != null)
            {
                RenderEngine.GetInstance().PlaySlide(slide, false, false, RenderingMode.Replace, true);
            }
        }

        /// <summary>
        /// The slides selected in the slide views, in the order they were selected.
        /// </summary>
        public List<RVDisplaySlide> SelectedSlides
        {
            get { return selectedSlides; }
            set { selectedSlides = value; }
        }

        /// <summary>Takes the slides selected in a slide view as the selection.</summary>
        public void SetSelectedSlides(IEnumerable<RVDisplaySlide> slides)
        {
            selectedSlides = slides != null ? new List<RVDisplaySlide>(slides) : new List<RVDisplaySlide>();
            OnPropertyChanged("SelectedSlides");
        }

        /// <summary>True while the slide editor has the keyboard focus (the library then leaves keys to it).</summary>
        public bool EditorLayoutIsInFocus { get; set; }

        /// <summary>True while the editor edits a template rather than a presentation.</summary>
        public bool IsTemplateEditMode { get; set; }

        /// <summary>Set when the master arrangement was chosen for the presentation shown.</summary>
        public bool IsMasterArrangementCalled { get; set; }

        /// <summary>Set when the selected presentation's group arrangement changed.</summary>
        public bool SelectedGroupArrangementChanged { get; set; }

        /// <summary>
        /// The presentations selected in the library, which formatting can be applied to at once.
        /// </summary>
        public List<RVPresentationInfo> SelectedPresentations
        {
            get { return selectedPresentations; }
            set { selectedPresentations = value; }
        }

        /// <summary>
        /// Copies of the slides last cut or copied; null or empty when there is nothing to paste.
        /// </summary>
        public List<RVDisplaySlide> SlidesClipboard { get; set; }

        /// <summary>
        /// The screen point the quick-edit menu of a right-clicked slide opens at.
        /// </summary>
        public Point QuickEditLocation { get; set; }

        /// <summary>
        /// The slide cue added last while recording a timeline; highlight cues are added to it.
        /// </summary>
        public RVTimelineCue LastAddedCueInTimeline { get; set; }

        /// <summary>
        /// The text element and the word in it highlighted last while recording.
        /// </summary>
        public int LastHighlightedTextNumber { get; set; }

        public int LastHighlightedWordNumber { get; set; }

        /// <summary>
        /// The recording position on the timeline, which newly recorded cues take.
        /// </summary>
        public TimeSpan CurrentTimelinePos { get; set; }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
