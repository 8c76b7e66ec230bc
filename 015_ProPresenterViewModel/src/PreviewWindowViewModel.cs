namespace ProPresenter.ViewModel
{
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using ProPresenter.Model.SSAPI;
    using ProPresenter.Utilities;

    /// <summary>
    /// Implements PreviewWindowViewModel class
    /// </summary>
    public class PreviewWindowViewModel : BaseViewModel
    {
        /// <summary>
        /// Window ID
        /// </summary>
        private int? windowid;

        /// <summary>
        /// Relay Command for getting Loaded Event
        /// </summary>
        private RelayCommand createpreviewwindow;

        /// <summary>
        /// Initializes a new instance of the PreviewWindowViewModel class.
        /// </summary>
        public PreviewWindowViewModel()
        {
            this.windowid = null;
        }

        /// <summary>
        /// Gets the Command - Create preview window
        /// </summary>
        public ICommand CreatePreviewWindowCommand
        {
            get
            {
                if (this.createpreviewwindow == null)
                {
                    // The command parameter must be an EventModel whose EventParameter is the host
                    // HwndSource.
                    this.createpreviewwindow = new RelayCommand(x => this.CreatePreviewWindow((EventModel)x));
                }

                return this.createpreviewwindow;
            }
        }

        /// <summary>
        /// Creates Preview window
        /// </summary>
        /// <param name="eventmodel">Event Model</param>
        public void CreatePreviewWindow(EventModel eventmodel)
        {
            // The native preview is bound to the window handle; the returned ID is needed for
            // every later call.
            this.windowid = SSFunctions.CreatePreview(((HwndSource)eventmodel.EventParameter).Handle);
            SSFunctions.StartPreview(this.windowid.Value);
            SSFunctions.ResizePreview(this.windowid.Value);
        }

        /// <summary>
        /// Destroys Preview window
        /// </summary>
        public void DestroyPreviewWindow()
        {
            // Stop comes before destroy; calling this with no preview created throws because
            // windowid has no value.
            SSFunctions.StopPreview(this.windowid.Value);
            SSFunctions.DestroyPreview(this.windowid.Value);
            // Clearing the ID marks that no native preview exists.
            this.windowid = null;
        }
    }
}
