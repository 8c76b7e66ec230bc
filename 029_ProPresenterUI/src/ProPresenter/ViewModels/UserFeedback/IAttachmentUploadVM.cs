/*
 * Read-only reactive upload progress and an activity flag for an attachment upload.
 */
using Reactive.Bindings;

namespace ProPresenter.ViewModels.UserFeedback;

public interface IAttachmentUploadVM
{
    IReadOnlyReactiveProperty<double> UploadProgress { get; }
    IReadOnlyReactiveProperty<bool> IsActive { get; }
}
