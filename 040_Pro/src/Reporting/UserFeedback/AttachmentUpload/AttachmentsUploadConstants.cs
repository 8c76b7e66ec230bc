/*
 * Holds upload defaults: three retries, a 300-second timeout, and INCREASING_TIMEOUT_IN_POWERS_OF
 * set to 100.
 */
namespace Pro.Reporting.UserFeedback.AttachmentUpload
{
	public static class AttachmentsUploadConstants
	{
		public const int DEFAULT_UPLOAD_RETRY_COUNT = 3;
		
		public const int DEFAULT_UPLOAD_TIMEOUT_SECONDS = 300;
		
		public const int INCREASING_TIMEOUT_IN_POWERS_OF = 100;
	}
}
