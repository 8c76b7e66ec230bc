using System.Collections.ObjectModel;
using System.ComponentModel;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.SlideEditor.ViewModel
{
    /// <summary>
    /// State of the slide editor shared by its views (one instance, reached through GetInstance):
    /// the slide being edited, the selected shapes and the inspectors whose settings new text
    /// boxes and shapes take.
    /// Holds the members the drawing layer uses; the views' other members are still to be added.
    /// </summary>
    public class RVEditorLayoutViewModel : INotifyPropertyChanged
    {
        private static RVEditorLayoutViewModel instance;

        private RVDisplaySlide selectedSlide;
        private RVText textPropertyInspector;
        private RVShape shapePropertyInspector;
        private readonly ObservableCollection<RVDisplayElement> selectedShapes = new ObservableCollection<RVDisplayElement>();

        public event PropertyChangedEventHandler PropertyChanged;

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
