#if (!DEMODEPLOY && !MI_EXTERNAL)
using System.Net.Http;
using System.Collections.Generic;
using RestSharp.Interceptors;
using Pro.Common.Logging;
using Pro.Common.HTTP;
using Pro.Common.HTTP.Results;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using Pro.Web.Services;
using RestSharp;

namespace Pro.Reporting.UserFeedback
{
    public class UserFeedbackConsumer : IUserFeedbackConsumer
    {
        #region Constants
        private const string POST_FEEDBACK_ENDPOINT = "/reports/feedback";

        private const string GET_FEEDBACK_ATTACHMENT_SETTINGS_ENDPOINT = "/reports/feedbackAttachmentSettings";

        private const string POST_CRASHREPORT_ENDPOINT = "/reports/crashreport";

        private const string GET_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT = "/reports/crashreportAttachmentSettings";

        private const string POST_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT = "/reports/createAttachmentUpload";
        #endregion Constants

        #region Variables
        private readonly ILogger _logger;

        private readonly IRestClientFactory _restClientFactory;

        private readonly Uri _baseUrl;
        #endregion Variables

        #region Constructor
        public UserFeedbackConsumer(ILogger logger, IRestClientFactory restClientFactory, IApiService apiService)
        {
            _logger = logger;
            _restClientFactory = restClientFactory;
            _baseUrl = new Uri(apiService.GetTargetRedirectHost(true));
        }
        #endregion Constructor

        #region UserFeedback Methods
        public async Task<IRequestResult> PostFeedbackAsync(FeedbackReport report, CancellationToken cancellationToken = default,
            IEnumerable<UploadHeader> additionalHeaders = null)
        {
            var request = new RestRequest(POST_FEEDBACK_ENDPOINT, Method.Post);
            request.Interceptors = [new LoggingInterceptor(_logger, "Sending Feedback: {1}")];
            request.AddJsonBody(report);
            AttachAdditionalHeaders(request, additionalHeaders);

            return await ExecuteWithErrorHandlingAsync<bool>(request, cancellationToken);
        }

        public async Task<IRequestResult> GetFeedbackAttachmentSettingsAsync(CancellationToken cancellationToken = default)
        {
            var request = new RestRequest(GET_FEEDBACK_ATTACHMENT_SETTINGS_ENDPOINT, Method.Get);

            return await ExecuteWithErrorHandlingAsync<AttachmentSettings>(request, cancellationToken);
        }
        #endregion UserFeedback Methods

        #region CrashReport Methods
        public async Task<IRequestResult> PostCrashReportAsync(CrashReport report, CancellationToken cancellationToken = default,
            IEnumerable<UploadHeader> additionalHeaders = null)
        {
            var request = new RestRequest(POST_CRASHREPORT_ENDPOINT, Method.Post);
            request.Interceptors = [new LoggingInterceptor(_logger, "Sending Crash: {1}")];
            request.AddJsonBody(report);
            AttachAdditionalHeaders(request, additionalHeaders);

            return await ExecuteWithErrorHandlingAsync<bool>(request, cancellationToken);
        }

        public async Task<IRequestResult> GetCrashReportAttachmentSettingsAsync(CancellationToken cancellationToken = default)
        {
            var request = new RestRequest(GET_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT, Method.Get);

            return await ExecuteWithErrorHandlingAsync<AttachmentSettings>(request, cancellationToken);
        }
        #endregion CrashReport Methods

        #region AttachmentUpload Methods
        public async Task<IRequestResult> PostCreateAttachmentUploadAsync(AttachmentUploadRequest uploadRequest, CancellationToken cancellationToken = default,
            IEnumerable<UploadHeader> additionalHeaders = null)
        {
            var request = new RestRequest(POST_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT, Method.Post);
            request.Interceptors = [new LoggingInterceptor(_logger, "Sending Create Attachment Upload: {1}")];
            request.AddJsonBody(uploadRequest);
            AttachAdditionalHeaders(request, additionalHeaders);

            return await ExecuteWithErrorHandlingAsync<AttachmentUploadResponse>(request, cancellationToken);
        }
        #endregion AttachmentUpload Methods

        #region Helper Methods
        private static void AttachAdditionalHeaders(RestRequest request, IEnumerable<UploadHeader> additionalHeaders)
        {
            if (additionalHeaders == null || request == null)
            {
                return;
            }

            foreach (var header in additionalHeaders)
            {
                request.AddHeader(header.Key, header.Value);
            }
        }

        private IRestClient GetClient()
        {
            return _restClientFactory.Get(c => c.BaseUrl = _baseUrl);
        }

        private async Task<IRequestResult> ExecuteWithErrorHandlingAsync<T>(RestRequest request, CancellationToken cancellationToken = default)
        {
            using var client = GetClient();

            try
            {
                var response = await client.ExecuteAsync<T>(request, cancellationToken);

                if (response.IsSuccessful && response.Data is not null)
                {
                    return new SuccessResult<T>(response.Data);
                }

                if (!response.IsSuccessful && cancellationToken.IsCancellationRequested)
                {
                    return new CancelledResult();
                }

                _logger.Warning("[{0}] Failed to {4} resource {1}. Returned status code: {2}, returned data: {3}", nameof(UserFeedbackConsumer),
                    request.Resource, response.StatusCode, response.Content, request.Method);

                return new ErrorResult();
            }
            catch (Exception ex)
            {
                _logger.Warning("[{0}] Failed to {3} resource {1}. Exception was thrown:{2}", nameof(UserFeedbackConsumer), request.Resource, ex, request.Method);

                return new ErrorResult(ex);
            }
        }

        private sealed class LoggingInterceptor : Interceptor
        {
            private readonly ILogger _logger;
            private readonly string _format;

            public LoggingInterceptor(ILogger logger, string format)
            {
                _logger = logger;
                _format = format;
            }

            public override async ValueTask BeforeHttpRequest(HttpRequestMessage requestMessage, CancellationToken cancellationToken)
            {
                await base.BeforeHttpRequest(requestMessage, cancellationToken);

                _logger.Info("[{0}] " + _format, nameof(UserFeedbackConsumer),
                             requestMessage.Content != null ? await requestMessage.Content.ReadAsStringAsync() : string.Empty);
            }
        }
        #endregion Helper Methods
    }
}
#endif
