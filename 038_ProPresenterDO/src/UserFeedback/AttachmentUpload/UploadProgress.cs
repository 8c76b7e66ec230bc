/*
 * Immutable upload progress value that can be summed, so the progress of several uploads can be
 * combined into one total. Empty holds zero bytes in both fields and leaves any value unchanged
 * when added.
 */
namespace ProPresenter.DO.UserFeedback.AttachmentUpload
{
    /// <summary>
    /// This type describes the progress of an upload with a number of bytes uploaded and total bytes to upload.
    /// </summary>
    /// <param name="BytesUploaded">The bytes uploaded.</param>
    /// <param name="TotalBytes">The total bytes.</param>
    public record UploadProgress(long BytesUploaded, long TotalBytes)
    {
        /// <summary>
        /// The shared static empty instance.
        /// </summary>
        public static UploadProgress Empty { get; } = new(0, 0);

        /// <summary>
        /// Combines two progress values.
        /// </summary>
        /// <param name="a">The first progress to combine.</param>
        /// <param name="b">The second progress to combine.</param>
        /// <returns>The <see cref="UploadProgress"/> value with the combined sum.</returns>
        public static UploadProgress operator +(UploadProgress a, UploadProgress b)
        {
            // Both fields are added independently, so (10, 100) plus (5, 50) gives (15, 150), and
            // a new record is returned without changing either operand.
            return new UploadProgress(a.BytesUploaded + b.BytesUploaded, a.TotalBytes + b.TotalBytes);
        }
    }
}
