/*
 * Header control for the single-file download dialog. It carries the file dialog view model in a
 * bindable Context property for its XAML and adds no behaviour of its own.
 */
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ProContent.Dialog.Download
{
    public partial class FileDownloadDialogHeader : UserControl
    {
        public static readonly DependencyProperty ContextProperty = DependencyProperty.Register(nameof(Context), typeof(IProContentDownloadFileDialogVM), typeof(FileDownloadDialogHeader));
        public IProContentDownloadFileDialogVM Context
        {
            get => (IProContentDownloadFileDialogVM)GetValue(ContextProperty);
            set => SetValue(ContextProperty, value);
        }

        public FileDownloadDialogHeader()
        {
            InitializeComponent();
        }
    }
}
