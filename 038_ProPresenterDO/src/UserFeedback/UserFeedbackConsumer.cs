/*
 * Sends user feedback, crash reports and attachment-upload requests to a remote reporting API, and
 * fetches the attachment settings for each report kind. Each public method builds a RestRequest
 * for a fixed relative endpoint, optionally with a JSON body, caller-supplied headers and a
 * logging hook, then hands it to ExecuteWithErrorHandlingAsync. That helper creates a client bound
 * to BaseUrl and runs the request. It then turns the outcome into an IRequestResult: a success
 * carrying the deserialized data, a cancellation, or an error.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.ComponentModel;


using Pro.Common;
using Pro.Common.HTTP;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using Pro.Common.FeatureFlag;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

using RestSharp;

namespace ProPresenter.DO.UserFeedback
{
   public class UserFeedbackConsumer : ObservableObject, IUserFeedbackConsumer
   {
      #region Constructor

      public UserFeedbackConsumer(ILogger logger, IRestClientFactory restClientFactory, IFlagService flagService)
      {
         _logger = logger;
         _restClientFactory = restClientFactory;

         // The flag is read only once, here, so BaseUrl stays fixed for this instance; turning the
         // flag on or off later does not redirect an existing consumer.
         BaseUrl = flagService.IsFlagEnabled(Flag.TestServices) ? CONTENT_BASE_URL_STAGING : CONTENT_BASE_URL;
      }

      #endregion

      #region Properties

      public Uri BaseUrl { get; }

      #endregion

      #region Methods

      public async Task<IRequestResult> PostFeedbackAsync(FeedbackReport report, CancellationToken cancellationToken = default, IEnumerable<UploadHeader> additionalHeaders = null)
      {
         var request = new RestRequest(POST_FEEDBACK_ENDPOINT, Method.Post);
         request.AddJsonBody(report);
         AttachAdditionalHeaders(request, additionalHeaders);

         // The hook receives the outgoing HTTP message, so the logged text is the JSON body
         // exactly as serialized for sending rather than the report object itself.
         request.OnBeforeRequest = async message =>
         {
            _logger.Info("[{0}] Sending Feedback: {1}", nameof(UserFeedbackConsumer), await message.Content.ReadAsStringAsync());
         };

         // The response body is deserialized as bool, so a successful call yields a
         // SuccessResult<bool>.
         return await ExecuteWithErrorHandlingAsync<bool>(request, cancellationToken);
      }

      public async Task<IRequestResult> GetFeedbackAttachmentSettingsAsync(CancellationToken cancellationToken = default)
      {
         var request = new RestRequest(GET_FEEDBACK_ATTACHMENT_SETTINGS_ENDPOINT, Method.Get);
         return await ExecuteWithErrorHandlingAsync<AttachmentSettings>(request, cancellationToken);
      }

      public async Task<IRequestResult> PostCrashReportAsync(CrashReport report, CancellationToken cancellationToken = default, IEnumerable<UploadHeader> additionalHeaders = null)
      {
         var request = new RestRequest(POST_CRASHREPORT_ENDPOINT, Method.Post);
         request.AddJsonBody(report);
         AttachAdditionalHeaders(request, additionalHeaders);

         request.OnBeforeRequest = async message =>
         {
            _logger.Info("[{0}] Sending Crash: {1}", nameof(UserFeedbackConsumer), await message.Content.ReadAsStringAsync());
         };

         return await ExecuteWithErrorHandlingAsync<bool>(request, cancellationToken);
      }

      public async Task<IRequestResult> GetCrashReportAttachmentSettingsAsync(CancellationToken cancellationToken = default)
      {
         var request = new RestRequest(GET_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT, Method.Get);
         return await ExecuteWithErrorHandlingAsync<AttachmentSettings>(request, cancellationToken);
      }

      public async Task<IRequestResult> PostCreateAttachmentUploadAsync(AttachmentUploadRequest uploadRequest, CancellationToken cancellationToken = default, IEnumerable<UploadHeader> additionalHeaders = null)
      {
         // The endpoint value is "/v1/reports/createAttachmentUpload", and the reply is
         // deserialized into an AttachmentUploadResponse.
         var request = new RestRequest(POST_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT, Method.Post);
         request.AddJsonBody(uploadRequest);
         AttachAdditionalHeaders(request, additionalHeaders);

         request.OnBeforeRequest = async message =>
         {
            _logger.Info("[{0}] Sent Create Attachment Upload: {1}", nameof(UserFeedbackConsumer), await message.Content.ReadAsStringAsync());
         };

         return await ExecuteWithErrorHandlingAsync<AttachmentUploadResponse>(request, cancellationToken);
      }

      private void AttachAdditionalHeaders(RestRequest request, IEnumerable<UploadHeader> additionalHeaders)
      {
         // Callers that pass no extra headers leave this null, and the request is then sent
         // without additional headers.
         if (additionalHeaders == null || request == null)
            return;

         foreach (var header in additionalHeaders)
            request.AddHeader(header.Key, header.Value);
      }

      #endregion

      #region Private Methods

      private IRestClient GetClient()
      {
         // A new client is built for each call with BaseUrl as its base, so relative endpoints
         // such as "/v1/reports/feedback" resolve against the host chosen in the constructor.
         return _restClientFactory.Get(options => options.BaseUrl = BaseUrl, null);
      }

      private async Task<IRequestResult> ExecuteWithErrorHandlingAsync<T>(RestRequest request, CancellationToken cancellationToken = default)
      {
         // GetClient runs outside the try, so a failure in the factory propagates to the caller.
         // The client is disposed whichever branch returns.
         using var client = GetClient();
         try
         {
            var response = await client.ExecuteAsync<T>(request, cancellationToken);
            if (!response.IsSuccessful)
            {
               // Cancellation is told apart only here, after a non-success response. If cancelling
               // makes ExecuteAsync throw instead, the catch below returns an ErrorResult carrying
               // that exception.
               if (cancellationToken.IsCancellationRequested)
                  return new CancelledResult();

               _logger.Warning("[{0}] Failed to get resource {1}. Returned status code: {2}, returned data: {3}", nameof(UserFeedbackConsumer), request.Resource, response.StatusCode, response.Content);
               return new ErrorResult();
            }

            // A successful status alone is not enough. For reference types such as
            // AttachmentSettings, a body that deserializes to null falls through to the error
            // result below.
            if (response.Data is not null)
               return new SuccessResult<T>(response.Data);

            _logger.Warning("[{0}] Failed to get resource {1}. Returned status code: {2}, returned data: {3}", nameof(UserFeedbackConsumer), request.Resource, response.StatusCode, response.Content);
            return new ErrorResult();
         }
         catch (Exception ex)
         {
            // Exceptions raised inside the try, such as network or deserialization failures, are
            // logged and returned wrapped in an ErrorResult instead of being rethrown.
            _logger.Warning("[{0}] Failed to get resource {1}. Exception was thrown:{2}", nameof(UserFeedbackConsumer), request.Resource, ex);
            return new ErrorResult(ex);
         }
      }

      #endregion

      #region Constants

      private const string POST_FEEDBACK_ENDPOINT = "/v1/reports/feedback";
      private const string GET_FEEDBACK_ATTACHMENT_SETTINGS_ENDPOINT = "/v1/reports/feedbackAttachmentSettings";

      private const string POST_CRASHREPORT_ENDPOINT = "/v1/reports/crashreport";
      private const string GET_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT = "/v1/reports/crashreportAttachmentSettings";
      private const string POST_CRASHREPORT_ATTACHMENT_SETTINGS_ENDPOINT = "/v1/reports/createAttachmentUpload";

      private static readonly Uri CONTENT_BASE_URL = new Uri("https://api.feedback.example/");
      private static readonly Uri CONTENT_BASE_URL_STAGING = new Uri("https://devapi.feedback.example/");

      #endregion

      #region Attributes

      private readonly ILogger _logger;
      private readonly IRestClientFactory _restClientFactory;

      #endregion
   }
}
