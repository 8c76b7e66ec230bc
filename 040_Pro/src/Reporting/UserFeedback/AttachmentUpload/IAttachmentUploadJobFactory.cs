/*
 * Creates upload jobs from a definition; retries default to 3 and the timeout to 300 seconds.
 */
namespace Pro.Reporting.UserFeedback.AttachmentUpload;

public interface IAttachmentUploadJobFactory
{
    IAttachmentUploadJob CreateAttachmentUploadJob(AttachmentUploadDefinition uploadDefinition, int numberOfRetries = 3, int timeoutSeconds = 300);
}
