/*
 * Keeps a details record's list of attachments, lets callers load, swap or look up attachments by
 * ID, and gives subclasses a hook after each change.
 */
namespace ProPresenter.DO.PCO.Items;

public class PCOAttachableDetailsBase : PCODetailsBase, IPCOAttachmentsContainer
{
    private readonly List<PCOAttachmentDetails> _attachments = [];
    public IEnumerable<PCOAttachmentDetails> Attachments => this._attachments;
    
    public PCOAttachableDetailsBase(
        string id,
        DateTime? updatedAt,
        DateTime? created,
        string url,
        string pcoItemID
    ) : base(id, updatedAt, created, url, pcoItemID)
    {
    }
    
    protected virtual void PostLoadAttachments()
    {
    }
    protected virtual void PostReplaceAttachment(PCOAttachmentDetails newAttachment)
    {
    }
    public void LoadAttachments(List<PCOAttachmentDetails> attachments)
    {
        // An empty list adds nothing and skips the PostLoadAttachments hook. Entries are appended,
        // so loading twice keeps the earlier ones.
        if (attachments.Any())
        {
            this._attachments.AddRange(attachments);
            this.PostLoadAttachments();
        }
    }
    
    public void ReplaceAttachment(PCOAttachmentDetails oldAttachment, PCOAttachmentDetails newAttachment)
    {
        if (oldAttachment is not null && newAttachment is not null)
        {
            // Remove drops only the first equal entry and does nothing if there is none, so
            // newAttachment is appended at the end either way.
            this._attachments.Remove(oldAttachment);
            this._attachments.Add(newAttachment);
            this.PostReplaceAttachment(newAttachment);
        }
    }

    public PCOAttachmentDetails FindAttachment(string attachmentID)
    {
        return this._attachments.FirstOrDefault(a => a.ID == attachmentID);
    }
}
