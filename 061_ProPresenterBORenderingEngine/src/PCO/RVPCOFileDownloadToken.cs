/*
 * Pairs a PCO attachment with its ID and lets subscribers be told when that attachment's download
 * completes.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using System;
namespace ProPresenter.BO.RenderingEngine.PCO
{
    public class RVPCOFileDownloadToken
    {
        public int ID { get; set; }

        public RVPCOAttachment Attachment { get; private set; }

        public RVPCOFileDownloadToken(RVPCOAttachment attachment)
        {
            ID = attachment.AttachmentID;
            Attachment = attachment;
        }

        public event Action<RVPCOAttachment> FileDownloaded;
        /// <summary>
        /// Does nothing when no handler is subscribed; otherwise hands the handler call, with the
        /// stored attachment, to RVBOHelper.DispatchIfRequired.
        /// </summary>
        public void RaiseDownloadCompletedEvent()
        {
            if (FileDownloaded != null)
                RVBOHelper.DispatchIfRequired(()=>FileDownloaded(this.Attachment));
        }
    }
}
