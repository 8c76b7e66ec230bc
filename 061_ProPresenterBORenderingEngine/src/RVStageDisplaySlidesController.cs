namespace ProPresenter.BO.RenderingEngine
{
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using System;
    using System.ComponentModel;


    /// <summary>
    /// Single shared holder of the current and next slide for the stage screen. It raises
    /// PropertyChanged only when a value actually changes.
    /// </summary>
    public class RVStageDisplaySlidesController : INotifyPropertyChanged
    {
        #region Synchronization
        /// <summary>
        /// Fields
        /// </summary>
        private static RVStageDisplaySlidesController _instance = null;
        private static object _syncLock = new object();
        #endregion

        #region Fields

        /// <summary>
        /// The current slide
        /// </summary>
        private IRVDisplaySlide _currentSlide;

        /// <summary>
        /// The next slide
        /// </summary>
        private IRVDisplaySlide _nextSlide;

        /// <summary>
        /// The show slide to stage display only
        /// </summary>
        private Boolean _showSlideToStageDisplayOnly;
        #endregion

        #region Constructor
        /// <summary>
        /// Returns a static instance of the RVStageDisplaySlidesController class.
        /// </summary>
        /// <returns></returns>
        public static RVStageDisplaySlidesController GetInstance()
        {
            // Only the first creation takes the lock; later calls return the instance without
            // locking.
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVStageDisplaySlidesController();
                    }
                }
            }
            return _instance;
        }

        private RVStageDisplaySlidesController() { }
        #endregion

        /// <summary>
        /// Gets or sets the current slide.
        /// </summary>
        /// <value>The current slide.</value>
        public IRVDisplaySlide CurrentSlide
        {
            get { return _currentSlide; }
            set
            {
                // Change is judged by the stored slide's Equals. While the stored slide is null,
                // every assignment raises the event, including assigning null again.
                if (_currentSlide == null || !_currentSlide.Equals(value))
                {
                    _currentSlide = value;
                    OnPropertyChanged("CurrentSlide");
                }
            }
        }

        /// <summary>
        /// Gets or sets the next slide.
        /// </summary>
        /// <value>The next slide.</value>
        public IRVDisplaySlide NextSlide
        {
            get { return _nextSlide; }
            set
            {
                // Same rule as CurrentSlide. Setting null twice in a row raises the event twice.
                if (_nextSlide == null || !_nextSlide.Equals(value))
                {
                    _nextSlide = value;
                    OnPropertyChanged("NextSlide");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show slide to stage display only].
        /// </summary>
        /// <value><c>true</c> if [show slide to stage display only]; otherwise, <c>false</c>.</value>
        public Boolean ShowSlideToStageDisplayOnly
        {
            get { return _showSlideToStageDisplayOnly; }
            set
            {
                // Raises the event only when the flag really flips.
                if (_showSlideToStageDisplayOnly.Equals(value) == false)
                {
                    _showSlideToStageDisplayOnly = value;
                    OnPropertyChanged("ShowSlideToStageDisplayOnly");
                }
            }
        }

        #region Notify Property Changed
        /// <summary>
        /// Event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(String propertyName)
        {
            // Handlers run on whatever thread called the setter.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
