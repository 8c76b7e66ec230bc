namespace ProPresenter.UI.ProContent.DownloadDialog
{
    using System.Windows;
    using System.Windows.Controls;
    using Pro.UI.Controls.Windowing;
    using ViewModels.ProContent.Dialog.Download;

    /// <summary>
    /// Interaction logic for DownloadDialog.xaml
    /// </summary>
    public partial class DownloadDialog : ChromedWindow
    {
        /// <summary>
        /// The context dependency property registration.
        /// </summary>
        public static readonly DependencyProperty ContextProperty = 
            DependencyProperty.Register(
                "Context",
                typeof(IProContentDownloadDialogVM),
                typeof(DownloadDialog));

        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadDialog"/> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        public DownloadDialog(IProContentDownloadDialogVM context)
        {
            // Assigned before InitializeComponent so the elements created from the XAML find the
            // context already present instead of starting from null.
            Context = context;
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        public IProContentDownloadDialogVM Context
        {
            get
            {
                return (IProContentDownloadDialogVM)GetValue(ContextProperty);
            }

            set
            {
                SetValue(ContextProperty, value);
            }
        }

        /// <summary>
        /// The ok_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // This is valid only on a window opened with ShowDialog, which then returns true to
            // its caller. On a window opened with Show, WPF throws InvalidOperationException here.
            DialogResult = true;
            Close();
        }
    }
}
