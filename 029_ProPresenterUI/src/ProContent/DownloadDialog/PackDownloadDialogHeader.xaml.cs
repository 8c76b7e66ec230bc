namespace ProPresenter.UI.ProContent.DownloadDialog
{
    using System.Windows;
    using System.Windows.Controls;

    using ViewModels.ProContent.Dialog.Download;

    /// <summary>
    /// Interaction logic for PackDownloadDialogHeader.xaml
    /// </summary>
    public partial class PackDownloadDialogHeader : UserControl
    {
        /// <summary>
        /// The context dependency property registration.
        /// </summary>
        public static readonly DependencyProperty ContextProperty =
            DependencyProperty.Register(
                "Context",
                typeof(IProContentDownloadPackDialogVM),
                typeof(PackDownloadDialogHeader));

        /// <summary>
        /// Initializes a new instance of the <see cref="PackDownloadDialogHeader"/> class.
        /// </summary>
        public PackDownloadDialogHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        public IProContentDownloadPackDialogVM Context
        {
            get
            {
                // This returns null until a value is set or bound, since the registration supplies
                // no default.
                return (IProContentDownloadPackDialogVM)GetValue(ContextProperty);
            }

            set
            {
                // SetValue rejects a value that is not an IProContentDownloadPackDialogVM.
                // Bindings bypass this setter entirely.
                SetValue(ContextProperty, value);
            }
        }
    }
}
