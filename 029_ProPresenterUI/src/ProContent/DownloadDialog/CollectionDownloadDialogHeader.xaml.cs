namespace ProPresenter.UI.ProContent.DownloadDialog
{
    using System.Windows;
    using System.Windows.Controls;

    using ViewModels.ProContent.Dialog.Download;

    /// <summary>
    /// Interaction logic for CollectionDownloadDialogHeader.xaml
    /// </summary>
    public partial class CollectionDownloadDialogHeader : UserControl
    {
        /// <summary>
        /// The context dependency property registration.
        /// </summary>
        public static readonly DependencyProperty ContextProperty =
            DependencyProperty.Register(
                "Context",
                typeof(IProContentDownloadCollectionDialogVM),
                typeof(CollectionDownloadDialogHeader));

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionDownloadDialogHeader"/> class.
        /// </summary>
        public CollectionDownloadDialogHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        public IProContentDownloadCollectionDialogVM Context
        {
            get
            {
                // No default value is registered, so this returns null until a value is set or
                // bound.
                return (IProContentDownloadCollectionDialogVM)GetValue(ContextProperty);
            }

            set
            {
                // XAML and bindings write the property through SetValue directly and skip this
                // setter, so extra logic added here would not run for them.
                SetValue(ContextProperty, value);
            }
        }
    }
}
