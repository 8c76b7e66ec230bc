/*
 * Byte counts for an upload; adding two sums both fields, so 50/100 + 0/200 gives 50/300.
 */
namespace Pro.Reporting.UserFeedback.AttachmentUpload;

public record UploadProgress(long BytesUploaded, long TotalBytes)
{
    public static UploadProgress Empty { get; } = new(0, 0);

    public static UploadProgress operator +(UploadProgress a, UploadProgress b)
    {
        return new UploadProgress(
            a.BytesUploaded + b.BytesUploaded,
            a.TotalBytes + b.TotalBytes
        );
    }
}
