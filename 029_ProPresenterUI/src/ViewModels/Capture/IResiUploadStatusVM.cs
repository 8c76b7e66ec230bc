/*
 * Exposes read-only upload progress as a double Progress value and an IsIndeterminate flag, and
 * raises PropertyChanged so bound views can refresh both.
 */
namespace ProPresenter.UI.ViewModels.Capture
{
    using System.ComponentModel;

    public interface IResiUploadStatusVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="ResiUploadStatusVM.IsIndeterminate"/>
        bool IsIndeterminate { get; }

        /// <inheritdoc cref="ResiUploadStatusVM.Progress"/>
        double Progress { get; }
    }
}
