namespace ProPresenter.ViewModel
{
    /// <summary>
    /// Implements Pro Dialog View Model
    /// </summary>
    public class ProDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Field for Title
        /// </summary>
        private string title;

        /// <summary>
        /// Field for Height
        /// </summary>
        private int height;

        /// <summary>
        /// Field for Width
        /// </summary>
        private int width;

        /// <summary>
        /// Field for ViewModel
        /// </summary>
        private BaseViewModel viewmodel;

        /// <summary>
        /// Initializes a new instance of the ProDialogViewModel class.
        /// </summary>
        /// <param name="Title">Window Title</param>
        /// <param name="ViewModel">View Model attached with Dialog</param>
        public ProDialogViewModel(string Title, BaseViewModel ViewModel)
            : this(ViewModel)
        {
            // The one-argument constructor runs first, so ViewModel is set before Title.
            this.Title = Title;
        }

        /// <summary>
        /// Initialize ProDialogViewModel class.
        /// </summary>
        /// <param name="ViewModel">View Model attached with Dialog</param>
        public ProDialogViewModel(BaseViewModel ViewModel)
        {
            this.ViewModel = ViewModel;
        }

        /// <summary>
        /// Size and title are assigned after ViewModel, and each raises its own change
        /// notification.
        /// </summary>
        public ProDialogViewModel(int Height, int Width, string Title, BaseViewModel ViewModel) : this(ViewModel)
        {
            this.Height = Height;
            this.Width = Width;
            this.Title = Title;
        }

        public int Height
        {
            get
            {
                return this.height;
            }

            set
            {
                // Every setter notifies even when the value is unchanged, so bindings refresh on
                // each assignment.
                this.height = value;
                this.NotifyPropertyChanged(nameof(this.Height));
            }
        }

        public int Width
        {
            get
            {
                return this.width;
            }

            set
            {
                this.width = value;
                this.NotifyPropertyChanged(nameof(this.Width));
            }
        }

        /// <summary>
        /// The content view model shown inside the dialog; replacing it notifies bindings.
        /// </summary>
        public BaseViewModel ViewModel
        {
            get
            {
                return this.viewmodel;
            }

            set
            {
                this.viewmodel = value;
                this.NotifyPropertyChanged(nameof(this.ViewModel));
            }
        }

        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
                this.NotifyPropertyChanged(nameof(this.Title));
            }
        }
    }
}
