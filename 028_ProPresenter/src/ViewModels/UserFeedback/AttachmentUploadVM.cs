/*
 * Turns the uploader's progress stream into two bindable properties: a percentage for progress
 * display and a flag that is true while a positive total byte count is reported.
 */
using Pro.Reporting.UserFeedback.AttachmentUpload;
using Reactive.Bindings;
using System.Reactive.Linq;

namespace ProPresenter.ViewModels.UserFeedback;

public class AttachmentUploadVM : IAttachmentUploadVM
{
    public IReadOnlyReactiveProperty<double> UploadProgress { get; }
    public IReadOnlyReactiveProperty<bool> IsActive { get; }

    public AttachmentUploadVM(IAttachmentsUploader attachmentsUploader)
    {
        UploadProgress = attachmentsUploader
            .WhenUploadProgressChanges
            .Select(TransformProgress)
            .ToReadOnlyReactivePropertySlim();

        IsActive = attachmentsUploader
            .WhenUploadProgressChanges
            .Select(IsBusyUploading)
            .ToReadOnlyReactivePropertySlim();
    }

    /// <summary>
    /// Gives a percentage, e.g. 512 of 2048 bytes yields 25.0; a zero or negative total yields 0
    /// instead of dividing by zero.
    /// </summary>
    private static double TransformProgress(UploadProgress progress) =>
        progress.TotalBytes > 0
            ? progress.BytesUploaded * 100.0 / progress.TotalBytes
            : 0;

    /// <summary>
    /// A zero-total update marks the upload idle.
    /// </summary>
    private static bool IsBusyUploading(UploadProgress progress) =>
        progress.TotalBytes > 0;
}
