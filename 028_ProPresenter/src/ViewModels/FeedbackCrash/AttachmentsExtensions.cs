/*
 * Turns each user attachment into an upload job and queues it on the uploader. For each job it
 * converts the upload URL string to a Uri and copies the headers into a dictionary.
 */
using System.Linq;
using Pro.Reporting.UserFeedback.AttachmentUpload;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using ProPresenter.UI.ViewModels.UserAttachments;

namespace ProPresenter.ViewModels.FeedbackCrash;

internal static class AttachmentsExtensions
{
    public static void Upload(this IUserAttachmentCollectionVM attachments, IAttachmentsUploader attachmentsUploader, IAttachmentUploadJobFactory attachmentUploadJobFactory)
    {
        foreach (var attachment in attachments)
        {
            // A malformed UploadUrl makes new Uri throw. That ends the loop, and attachments
            // earlier in the collection stay queued.
            var job = attachmentUploadJobFactory.CreateAttachmentUploadJob(new AttachmentUploadDefinition(
                attachment.FileName,
                new System.Uri(attachment.UploadUrl),
                attachment.FileSize,
                attachment.UploadHeaders.ToDictionary(t => t.Key, t => t.Value)),
                3,
                300);

            attachmentsUploader.Enqueue(job);
        }
    }
}
