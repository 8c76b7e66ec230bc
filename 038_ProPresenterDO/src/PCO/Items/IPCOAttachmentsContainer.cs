/*
 * Internal contract for items that receive a list of attachment details.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.PCO.Items;

interface IPCOAttachmentsContainer
{
    void LoadAttachments(List< PCOAttachmentDetails > attachments);
}
