namespace ProPresenter.UI.ProContent.DownloadDialog
{
    using System.Windows;
    using System.Windows.Controls;

    using ViewModels.ProContent.Dialog.Download;

    /// <summary>
    /// Interaction logic for FileDownloadDialogHeader.xaml
    /// </summary>
    public partial class FileDownloadDialogHeader : UserControl
    {
        /// <summary>
        /// The context dependency property registration.
        /// </summary>
        public static readonly DependencyProperty ContextProperty =
            DependencyProperty.Register(
                "Context",
                typeof(IProContentDownloadFileDialogVM),
                typeof(FileDownloadDialogHeader));

        /// <summary>
        /// Initializes a new instance of the <see cref="FileDownloadDialogHeader"/> class.
        /// </summary>
        public FileDownloadDialogHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        public IProContentDownloadFileDialogVM Context
        {
            get
            {
                // This is null until assigned or bound, because the registration gives no default
                // value.
                return (IProContentDownloadFileDialogVM)GetValue(ContextProperty);
            }

            set
            {
                // Keep this setter free of extra logic, because XAML and bindings write the
                // property through the dependency property system, not this wrapper.
                SetValue(ContextProperty, value);
            }
        }
    }
}
