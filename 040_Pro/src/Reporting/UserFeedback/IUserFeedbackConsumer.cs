/*
 * Declares the HTTP calls for user feedback: posting a feedback report or a crash report, fetching
 * the attachment settings for each, and posting a request to create an attachment upload. Every
 * call returns Task<IRequestResult> and accepts an optional cancellation token, and the three
 * posting calls also take optional extra UploadHeader values.
 */
using Pro.Common.HTTP;
using Pro.Common.HTTP.Results;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace Pro.Reporting.UserFeedback
{
	public interface IUserFeedbackConsumer
	{
		Task<IRequestResult> PostFeedbackAsync(FeedbackReport report, CancellationToken cancellationToken = default, IEnumerable<UploadHeader>? additionalHeaders = null);
		
		Task<IRequestResult> GetFeedbackAttachmentSettingsAsync(CancellationToken cancellationToken = default);

		Task<IRequestResult> PostCrashReportAsync(CrashReport report, CancellationToken cancellationToken = default, IEnumerable<UploadHeader>? additionalHeaders = null);
		
		Task<IRequestResult> GetCrashReportAttachmentSettingsAsync(CancellationToken cancellationToken = default);

		Task<IRequestResult> PostCreateAttachmentUploadAsync(AttachmentUploadRequest uploadRequest, CancellationToken cancellationToken = default, IEnumerable<UploadHeader>? additionalHeaders = null);
	}
}
