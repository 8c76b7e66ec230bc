/*
 * Target file, upload URL, expected size and headers for one attachment upload.
 */
namespace Pro.Reporting.UserFeedback.AttachmentUpload;

public record AttachmentUploadDefinition(string FilePath, Uri UploadUrl, long FileSize, Dictionary<string, string> UploadHeaders);
