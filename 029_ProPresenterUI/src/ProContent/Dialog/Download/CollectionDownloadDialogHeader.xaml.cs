/*
 * Header control for the collection download dialog. It exposes a Context dependency property
 * typed to the collection dialog view model, so the XAML can bind to it, and it does nothing
 * beyond loading its markup.
 */
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ProContent.Dialog.Download
{
    public partial class CollectionDownloadDialogHeader : UserControl
    {
        /// <summary>
        /// Registered with no default metadata, so Context stays null until a parent sets or binds
        /// it.
        /// </summary>
        public static readonly DependencyProperty ContextProperty = DependencyProperty.Register(nameof(Context), typeof(IProContentDownloadCollectionDialogVM), typeof(CollectionDownloadDialogHeader));
        public IProContentDownloadCollectionDialogVM Context
        {
            get => (IProContentDownloadCollectionDialogVM)GetValue(ContextProperty);
            set => SetValue(ContextProperty, value);
        }

        public CollectionDownloadDialogHeader()
        {
            InitializeComponent();
        }
    }
}
