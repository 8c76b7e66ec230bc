/*
 * View model for one attachment, with its file name, an optional icon bitmap, and its remote file.
 */
namespace ProPresenter.UI.ViewModels.PCO;

using System.ComponentModel;
using System.Windows.Media.Imaging;
using Pro.Common.Components;

public interface IAttachmentVM : INotifyPropertyChanged
{
    string Filename { get; }

    BitmapSource? Icon { get; }

    IRemoteFile RemoteFile { get; }
}
