/*
 * Header control for the pack download dialog. It holds the pack dialog view model in a bindable
 * Context property for its XAML and does nothing beyond loading its markup.
 */
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ProContent.Dialog.Download
{
    public partial class PackDownloadDialogHeader : UserControl
    {
        public static readonly DependencyProperty ContextProperty = DependencyProperty.Register(nameof(Context), typeof(IProContentDownloadPackDialogVM), typeof(PackDownloadDialogHeader));
        public IProContentDownloadPackDialogVM Context
        {
            get => (IProContentDownloadPackDialogVM)GetValue(ContextProperty);
            set => SetValue(ContextProperty, value);
        }

        public PackDownloadDialogHeader()
        {
            InitializeComponent();
        }
    }
}
