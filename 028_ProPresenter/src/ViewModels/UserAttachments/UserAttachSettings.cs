using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using ProPresenter.UI.UserAttachments;

namespace ProPresenter.ViewModels.UserAttachments;

/// <summary>
/// The attachment limits the support server answers for feedback or crash reports; without an
/// answer nothing is limited (0 means unlimited).
/// </summary>
public class UserAttachSettings : IUserAttachSettings
{
    public int MaxAttachments { get; }
    public long MaxAttachmentSize { get; }
    public UserAttachmentLimits AttachmentLimits { get; }

    public UserAttachSettings(AttachmentSettings? settings)
    {
        MaxAttachments = settings?.MaxAttachments ?? 0;
        MaxAttachmentSize = settings?.MaxAttachmentSize ?? 0;
        AttachmentLimits = new UserAttachmentLimits(settings?.AttachmentLimits ?? []);
    }
}
