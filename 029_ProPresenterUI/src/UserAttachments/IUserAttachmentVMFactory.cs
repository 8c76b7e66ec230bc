/*
 * Creates attachment view models: a collection from settings, a wrapper around that collection,
 * and single attachments from a file path.
 */
using ProPresenter.UI.ViewModels.UserAttachments;

namespace ProPresenter.UI.UserAttachments;

public interface IUserAttachmentVMFactory
{
    IUserAttachmentsVM CreateUserAttachmentsVM(IUserAttachmentCollectionVM attachments);
    IUserAttachmentCollectionVM CreateUserAttachmentCollectionVM(IUserAttachSettings userAttachSettings);
    IUserAttachment CreateUserAttachmentVM(string file, bool isReadOnly = false);
}
