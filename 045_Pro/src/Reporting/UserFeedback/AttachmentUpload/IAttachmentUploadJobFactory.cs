using System;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace Pro.Reporting.UserFeedback.AttachmentUpload
{
    /// <summary>
    /// Declares a contract to create serializable attachment upload job for passing to <see cref="IAttachmentsUploader.Enqueue"/> method.
    /// </summary>
    public interface IAttachmentUploadJobFactory
    {
        /// <summary>
        ///     Creates a job object that can be passed to <see cref="IAttachmentsUploader" />'s Enqueue method.
        /// </summary>
        IAttachmentUploadJob CreateAttachmentUploadJob(
            AttachmentUploadDefinition uploadDefinition,
            Int32 numberOfRetries = AttachmentsUploadConstants.DEFAULT_UPLOAD_RETRY_COUNT,
            Int32 timeoutSeconds = AttachmentsUploadConstants.DEFAULT_UPLOAD_TIMEOUT_SECONDS);
    }
}
