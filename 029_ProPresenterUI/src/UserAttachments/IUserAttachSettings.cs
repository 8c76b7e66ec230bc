/*
 * Limits on user attachments: a maximum count and size, and further limits.
 */
namespace ProPresenter.UI.UserAttachments;

public interface IUserAttachSettings
{
	int MaxAttachments { get; }
	long MaxAttachmentSize { get; }
	UserAttachmentLimits AttachmentLimits { get; }
}
