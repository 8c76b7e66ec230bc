/*
 * Outcome of one upload job: the job and whether it succeeded.
 */
namespace Pro.Reporting.UserFeedback.AttachmentUpload;

public record UploadCompletionResult(IAttachmentUploadJob Job, bool Successful);
