// Stand-in for App Center Crashes (retired service): keeps the attachments callback; no report is
// ever sent, so it is never called here.
namespace Microsoft.AppCenter.Crashes
{
    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    public class Crashes
    {
        public static GetErrorAttachmentsCallback? GetErrorAttachments { get; set; }
    }

    public class ErrorReport
    {
        public DateTimeOffset AppErrorTime { get; init; }
    }

    public class ErrorAttachmentLog
    {
        public byte[] Data { get; private init; } = [];
        public string FileName { get; private init; } = string.Empty;
        public string ContentType { get; private init; } = string.Empty;

        public static ErrorAttachmentLog AttachmentWithBinary(byte[] data, string fileName, string contentType)
            => new() { Data = data, FileName = fileName, ContentType = contentType };

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName)
            => AttachmentWithBinary(System.Text.Encoding.UTF8.GetBytes(text), fileName, "text/plain");
    }
}
