/*
 * Declares the asynchronous calls for sending feedback and crash reports, reading the attachment
 * settings for each, and creating attachment uploads. Each call returns an IRequestResult, and
 * every posting call accepts optional extra UploadHeader values and a cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Pro.Common.HTTP;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace Pro.Reporting.UserFeedback
{
    /// <summary>
    /// Handles posting of user feedbacks and crash reports, their attachment settings and attachment upload creation.
    /// </summary>
    [PublicAPI]
    public interface IUserFeedbackConsumer
    {
        Task<IRequestResult> PostFeedbackAsync(FeedbackReport report, CancellationToken cancellationToken = default, IEnumerable<UploadHeader>? additionalHeaders = null);
        /// <summary>
        /// Feedback and crash reports each have their own settings query, paired with their own
        /// posting call.
        /// </summary>
        Task<IRequestResult> GetFeedbackAttachmentSettingsAsync(CancellationToken cancellationToken = default);
        Task<IRequestResult> PostCrashReportAsync(CrashReport report, CancellationToken cancellationToken = default, IEnumerable<UploadHeader>? additionalHeaders = null);
        Task<IRequestResult> GetCrashReportAttachmentSettingsAsync(CancellationToken cancellationToken = default);
        Task<IRequestResult> PostCreateAttachmentUploadAsync(AttachmentUploadRequest uploadRequest, CancellationToken cancellationToken = default, IEnumerable<UploadHeader>? additionalHeaders = null);
    }
}
