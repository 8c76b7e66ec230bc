using System.ComponentModel;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The Bible viewer's view model (its DataContext): the passage searched for, the presentation
    /// built from it and the slide shown.
    /// </summary>
    public partial class RVBibleViewerViewModel : INotifyPropertyChanged
    {
        private IRVPresentation _activePresentation;
        private RVDisplaySlide _activeSlide;
        private string _searchText = string.Empty;

        /// <summary>The presentation built from the passage found (the viewer lists its slides).</summary>
        public IRVPresentation ActivePresentation
        {
            get { return _activePresentation; }
            set { _activePresentation = value; OnPropertyChanged("ActivePresentation"); }
        }

        /// <summary>The slide of <see cref="ActivePresentation"/> shown.</summary>
        public RVDisplaySlide ActiveSlide
        {
            get { return _activeSlide; }
            set { _activeSlide = value; OnPropertyChanged("ActiveSlide"); }
        }

        /// <summary>The passage reference typed in the search box.</summary>
        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value ?? string.Empty; OnPropertyChanged("SearchText"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
