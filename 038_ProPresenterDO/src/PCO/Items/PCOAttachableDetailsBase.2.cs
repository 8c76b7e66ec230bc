/*
 * Keeps a private list of attachment details for a PCO details object and exposes it read-only.
 * LoadAttachments and ReplaceAttachment change that list and then call overridable hooks so
 * subclasses can react. FindAttachment looks entries up by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.PCO.Items;

public class PCOAttachableDetailsBase : PCODetailsBase, IPCOAttachmentsContainer
{
    public IEnumerable<PCOAttachmentDetails> Attachments => _attachments;

    private readonly List<PCOAttachmentDetails> _attachments = new List<PCOAttachmentDetails>();

    public PCOAttachableDetailsBase(string id,
                                    DateTime? updatedAt,
                                    DateTime? created,
                                    string url,
                                    string pcoItemID)
        : base(id, updatedAt, created, url, pcoItemID) { }

    protected virtual void PostLoadAttachments()
    {
    }

    protected virtual void PostReplaceAttachment(PCOAttachmentDetails newAttachment)
    {
    }

    /// <summary>
    /// An empty list adds nothing and skips the PostLoadAttachments hook; otherwise entries are
    /// appended, so two calls keep both batches, duplicates included.
    /// </summary>
    public void LoadAttachments(List<PCOAttachmentDetails> attachments)
    {
        if (attachments.Any())
        {
            this._attachments.AddRange(attachments);
            PostLoadAttachments();
        }
    }

    /// <summary>
    /// Does nothing unless both arguments are non-null; Remove drops only the first equal entry,
    /// and the new one is appended at the end rather than at the old position.
    /// </summary>
    public void ReplaceAttachment(PCOAttachmentDetails oldAttachment, PCOAttachmentDetails newAttachment)
    {
        if (oldAttachment is not null && newAttachment is not null)
        {
            this._attachments.Remove(oldAttachment);
            this._attachments.Add(newAttachment);
            PostReplaceAttachment(newAttachment);
        }
    }

    public PCOAttachmentDetails FindAttachment(string attachmentID)
    {
        // Returns the first entry whose ID matches, or null when none does.
        return _attachments.FirstOrDefault(a => a.ID == attachmentID)!;
    }
}
