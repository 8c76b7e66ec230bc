using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using System.Web;
using ProPresenter.DO.PCO.Items;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using System.Net;
using ProPresenter.DO.Preferences;
using JetBrains.Annotations;
using Newtonsoft.Json.Linq;

namespace ProPresenter.DO.PCO.PCOAPIHelpers
{
	/// <summary>
	/// This is a container for the standard parameters required for any PCO Upload/Update
	/// request.
	/// </summary>
	public class PCOUpdateRequestParameters
	{
		/// <summary>
		/// Gets endpoint url for API request
		/// </summary>
		public string Endpoint { get; }

		/// <summary>
		/// Gets HTTP method for API request
		/// </summary>
		public string Method { get; }

		/// <summary>
		/// Gets content type for API request
		/// </summary>
		public string ContentType { get; }

		/// <summary>
		/// Gets request payload for API request
		/// </summary>
		public string Payload { get; }

		/// <summary>
		/// Gets expected ID for validation of the created/updated resource
		/// </summary>
		public int? ValidationID { get; }

		/// <summary>
		/// Gets expected endpoint type for validation of the created/updated resource
		/// </summary>
		public string ValidationType { get; }

		/// <summary>
		/// Initializes a new <see cref="PCOUpdateRequestParameters" /> class
		/// </summary>
		/// <param name="endpoint">The resource endpoint</param>
		/// <param name="method">The HTTP method to use</param>
		/// <param name="contentType">The MIME type of the content</param>
		/// <param name="payload">The request body to send with the API request</param>
		/// <param name="validationID">The expected resource ID to validate upon successful update</param>
		/// <param name="validationType">The expected resource endpoint type to validate upon successful update</param>
		public PCOUpdateRequestParameters(
			string endpoint,
			string method,
			string contentType = null,
			string payload = null,
			int? validationID = null,
			string validationType = null)
		{
			Endpoint = endpoint;
			Method = method;
			ContentType = contentType;
			Payload = payload;
			ValidationID = validationID;
			ValidationType = validationType;
		}
	}

	/// <summary>
	/// This class is responsible for exposing PCO Upload/Update methods
	/// </summary>
	public static class PCOUpdateHelper
	{
		#region Member Variables

		/// <summary>
		/// Manages maximum allowable wait time to determined file availability.
		/// </summary>
		private static TimeSlice _maxWaitTime = TimeSlice.FromSeconds(10);

		/// <summary>
		/// This is the name of the HTTP Request Header used for authorization.
		/// </summary>
		private const string AuthorizationRequestHeader = @"Authorization";

		/// <summary>
		/// This is the bearer token type
		/// </summary>
		private const string AuthorizationRequestBearer = @"Bearer";


		/// <summary>
		/// Endpoint for attaching media to an item in PCO.
		/// </summary>
		private const string ApiAddItemAttachmentEndpoint = @"/services/v2/service_types/{0}/plans/{1}/items/{{0}}/attachments";

		/// <summary>
		/// Endpoint for attaching media to an standalone media object in PCO.
		/// </summary>
		private const string ApiAddMediaAttachmentEndpoint = @"/services/v2/media/{0}/attachments";

		/// <summary>
		/// Endpoint for attaching media to a standalone song in PCO.
		/// </summary>
		private const string ApiAddSongAttachmentEndpoint = @"/services/v2/songs/{0}/attachments";

		/// <summary>
		/// Endpoint for creating a song in PCO.
		/// </summary>
		private const string ApiSongsEndpoint = @"/services/v2/songs";

		/// <summary>
		/// Endpoint for uploading changes to an existing song in PCO.
		/// </summary>
		private const string ApiSingleSongEndpoint = @"/services/v2/songs/{0}";

		/// <summary>
		/// Endpoint for creating an media object in PCO.
		/// </summary>
		private const string ApiMediaEndpoint = @"/services/v2/media";

		/// <summary>
		/// Endpoint for uploading changes to an existing standalone media object in PCO.
		/// </summary>
		private const string ApiSingleMediaEndpoint = @"/services/v2/media/{0}";

		/// <summary>
		/// The payload template for attaching a file to a media object in PCO.
		/// </summary>
		private const string ApiAttachmentLinkPayloadTemplate = @"{{""data"": {{""type"": ""Attachment"",""attributes"": {{""file_upload_identifier"": ""{0}""}}}}}}";

		/// <summary>
		/// The payload template for the song update API endpoint.  It expects all song attributes to be populated.
		/// </summary>
		private const string APIUpdateSongPayloadTemplate = @"{{""data"": {{""type"": ""Song"",""attributes"":{{""title"": ""{0}"", ""admin"": ""{1}"", ""author"": ""{2}"", ""copyright"": ""{3}"", ""ralvavia_number"": {4},  ""hidden"": {5}, ""themes"": {6}}}}}}}";

		/// <summary>
		/// The payload template for the song creation API endpoint.  It expects all song attributes to be populated.
		/// </summary>
		private const string APICreateSongPayloadTemplate = @"{{""data"": {{""type"": ""Song"",""attributes"":{{""title"": ""{0}"", ""admin"": ""{1}"", ""author"": ""{2}"", ""copyright"": ""{3}"",  ""hidden"": {4}, ""themes"": {5}}}}}}}";

		/// <summary>
		/// The payload template for the media file object API endpoint.  It expects all media attributes to be populated.
		/// </summary>
		private const string APIUpdateMediaPayloadTemplate = @"{{""data"": {{""type"": ""Media"",""attributes"":{{""media_type"": ""{0}"", ""title"": ""{1}"", ""creator_name"": ""{2}"", ""themes"": {3}}}}}}}";

		/// <summary>
		/// The validation key (using a .NET NewtonSoft JToken accessor key) to a possible
		/// attachment ID.
		/// </summary>
		private const string ApiAttachmentLinkVerifacationDataKey = @"data.relationships.attachable.data";

		/// <summary>
		/// The validation key (using a .NET NewtonSoft JToken accessor key) to a possible
		/// attachment endpoint type ID.
		/// </summary>
		private const string ApiAttachmentLinkVerifacationTypeKey = @"data.relationships.attachable.data.type";

		/// <summary>
		/// The validation key (using a .NET NewtonSoft JToken accessor key) to a possible
		/// attachment endpoint resource ID.
		/// </summary>
		private const string ApiAttachmentLinkVerifacationIDKey = @"data.relationships.attachable.data.id";

		/// <summary>
		/// The endpoint for performing a media/image upload in PCO.
		/// </summary>
		private const string ApiFileUploadEndpoint = @"https://upload.velrerelonline.com/v2/files";

		/// <summary>
		/// HTTP Method for creating a attachment link, a media object, a song, or uploading a file.
		/// </summary>
		private const string MethodPost = @"POST";

		/// <summary>
		/// HTTP Method for updating a media object or a song.
		/// </summary>
		public const string MethodPatch = @"PATCH";

		/// <summary>
		/// JToken Key for Song response validation.
		/// </summary>
		private const string ValidationTypeSong = @"Song";

		/// <summary>
		/// JToken Key for Media response validation.
		/// </summary>
		private const string ValidationTypeMedia = @"Media";

		/// <summary>
		/// JToken Key for item response validation.
		/// </summary>
		private const string ValidationTypeItem = @"Item";

		/// <summary>
		/// The content type for JSON.
		/// </summary>
		private const string ContentTypeAppJson = @"application/json";
		#endregion

		#region JSON Keys
		/// <summary>
		/// The JSON token key for an 'array of' data value.
		/// </summary>
		public const string ApiData = @"data";

		/// <summary>
		/// The JSON token key for the ID of the data value.
		/// </summary>
		public const string ApiDataID = @"data.id";

		/// <summary>
		/// The JSON token key for the type of the data value.
		/// </summary>
		public const string ApiDataType = @"data.type";

		/// <summary>
		/// The validation type associated with a media object or media attachment.
		/// </summary>
		public const string ApiMediaItem = @"Media";

		/// <summary>
		/// The validation type associated with a song or song attachment.
		/// </summary>
		public const string ApiSongItem = @"Song";

		#endregion

		/// <summary>
		/// Gets the API Query parameters required to successfully make the requested
		/// updated based on the <paramref name="updateInformation"/> parameter.
		/// </summary>
		/// <param name="updateInformation">The type of update to make.</param>
		/// <param name="fileUploadIdentifier">An identifier to an uploaded file (when applicable)</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetParameters(PCOUpdateInformation updateInformation, [CanBeNull] string fileUploadIdentifier = null)
		{
			// Assign parameters to make API request
			switch (updateInformation.UpdateType)
			{
				// AddMedia is not handled here and returns null; media creation parameters are
				// built only through their own method.
				case PCOUpdateTypes.UpdateSongAttachment:
					return GetAddSongAttachmentParameters(updateInformation.LinkedItemID, fileUploadIdentifier);

				case PCOUpdateTypes.UpdateItemAttachment:
					return GetAddItemAttachmentParameters(updateInformation.PCOServiceID, updateInformation.PCOPlanID, updateInformation.PCOItemID,
						fileUploadIdentifier);

				// Media attachments are posted to the standalone media endpoint using the media's own ID.
				case PCOUpdateTypes.UpdateMediaAttachment:
					return GetAddMediaAttachmentParameters(updateInformation.LinkedItemID, fileUploadIdentifier);

				// Song creation and updates need their attribute objects; without them the switch
				// falls through to return null.
				case PCOUpdateTypes.AddSong:
					if (updateInformation.UpdateSongAttributes != null)
					{
						return GetSongCreationParameters(updateInformation.UpdateSongAttributes);
					}
					break;

				case PCOUpdateTypes.UpdateSong:
					if (updateInformation.UpdateSongAttributes != null)
					{
						return GetSongUpdateParameters(updateInformation.UpdateSongAttributes,
							updateInformation.LinkedItemID);
					}
					break;

				case PCOUpdateTypes.UpdateMedia:
					if (updateInformation.UpdateMediaAttributes != null)
					{
						return GetMediaUpdateParameters(updateInformation.UpdateMediaAttributes,
							updateInformation.LinkedItemID);
					}
					break;
			}
			// The update type wasn't valid or the
			// information required to build the endpoint
			// and the payload weren't present.
			return null;
		}

		/// <summary>
		/// Builds the Authorization <see cref="NameValueCollection"/> to be sent
		/// with every PCO API call. 
		/// </summary>
		/// <param name="accessToken">The authorized and unexpired OAuth2 token to use.</param>
		/// <returns>A <see cref="NameValueCollection"/> that only has one item in it.</returns>
		public static NameValueCollection GetAuthorizationHeader([CanBeNull] string accessToken)
		{
			// Blank tokens produce no header at all; UploadFile returns early before that null
			// could reach the header collection.
			if (!string.IsNullOrWhiteSpace(accessToken))
			{
				return new NameValueCollection { { AuthorizationRequestHeader, $"{AuthorizationRequestBearer} {accessToken}" } };
			}

			return null;
		}

		/// <summary>
		/// Escapes a value so it can be placed inside a JSON string literal.
		/// </summary>
		/// <param name="value">The value to escape.</param>
		/// <returns>The escaped text, or an empty string for null.</returns>
		private static string EscapeJson(object value)
		{
			return HttpUtility.JavaScriptStringEncode(value?.ToString());
		}

		/// <summary>
		/// Obtains the information required to POST song creation information.
		/// </summary>
		/// <param name="songAttributes">The <see cref="PCOUpdateSongAttributes"/> object containing the song attributes to use for song creation</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetSongCreationParameters(PCOUpdateSongAttributes songAttributes)
		{
			// Text values pass through JavaScript string encoding so quotes or backslashes in a
			// title cannot break the JSON. Themes are sent as JSON null when blank, otherwise as a
			// quoted string.
			var payload = string.Format(APICreateSongPayloadTemplate,
				// {0} -- Song Title
				EscapeJson(songAttributes.Title),
				// {1} -- Song Credits (admin credits)
				EscapeJson(songAttributes.Admin),
				// {2} -- Song Author
				EscapeJson(songAttributes.Author),
				// {3} -- Song Copyright
				EscapeJson(songAttributes.Copyright),
				// {4} -- Hide song from VelreRel Team Members
				songAttributes.Hidden.Equals(true) ? @"true" : @"false",
				// {5} -- Theme/Category
				string.IsNullOrWhiteSpace(songAttributes.Themes) ? @"null" : $"\"{EscapeJson(songAttributes.Themes)}\"");

			return new PCOUpdateRequestParameters(@"/services/v2/songs", MethodPost,
				ContentTypeAppJson, payload, null, ValidationTypeSong);
		}

		/// <summary>
		/// Obtains the information required to PATCH song update information.
		/// </summary>
		/// <param name="songAttributes">The <see cref="PCOUpdateSongAttributes"/> object containing the song attributes to use for the song update</param>
		/// <param name="songID">The VelreRel Song ID.</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetSongUpdateParameters(PCOUpdateSongAttributes songAttributes, int? songID)
		{
			// Unlike creation, the update payload includes the RALVAVIA number, written unquoted, so
			// it must format as a JSON number.
			var payload = string.Format(APIUpdateSongPayloadTemplate,
				// {0} -- Song Title
				EscapeJson(songAttributes.Title),
				// {1} -- Song Credits (admin credits)
				EscapeJson(songAttributes.Admin),
				// {2} -- Song Author
				EscapeJson(songAttributes.Author),
				// {3} -- Song Copyright
				EscapeJson(songAttributes.Copyright),
				// {4} -- Song RALVAVIA Number
				songAttributes.RALVAVIANumber,
				// {5} -- Hide song from VelreRel Team Members
				songAttributes.Hidden.Equals(true) ? @"true" : @"false",
				// {6} -- Theme/Category
				string.IsNullOrWhiteSpace(songAttributes.Themes) ? @"null" : $"\"{EscapeJson(songAttributes.Themes)}\"");

			return new PCOUpdateRequestParameters(string.Format(ApiSingleSongEndpoint, songID), MethodPatch,
				ContentTypeAppJson, payload);
		}

		/// <summary>
		/// Obtains the information required to POST media creation information.
		/// </summary>
		/// <param name="mediaAttributes">The <see cref="PCOUpdateMediaAttributes"/> object containing the media attributes to use for media object creation</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetMediaCreationParameters(PCOUpdateMediaAttributes mediaAttributes)
		{
			// Creation and update share one payload template; MediaType is inserted unescaped
			// inside quotes.
			var payload = string.Format(APIUpdateMediaPayloadTemplate,
				// {0} -- Media Type
				mediaAttributes.MediaType,
				// {1} -- Media Title
				EscapeJson(mediaAttributes.Title),
				// {2} -- Creator name
				EscapeJson(mediaAttributes.CreatorName),
				// {3} -- Theme/Category
				string.IsNullOrWhiteSpace(mediaAttributes.Themes) ? @"null" : $"\"{EscapeJson(mediaAttributes.Themes)}\"");

			return new PCOUpdateRequestParameters(@"/services/v2/media", MethodPost,
				ContentTypeAppJson, payload, null, ValidationTypeMedia);
		}

		/// <summary>
		/// Obtains the information required to PATCH media update information.
		/// </summary>
		/// <param name="mediaAttributes">The <see cref="PCOUpdateMediaAttributes"/> object containing the media attributes to use for the media object update</param>
		/// <param name="mediaID">The VelreRel Media ID.</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetMediaUpdateParameters(PCOUpdateMediaAttributes mediaAttributes, int? mediaID)
		{
			var payload = string.Format(APIUpdateMediaPayloadTemplate,
				// {0} -- Media Type
				mediaAttributes.MediaType,
				// {1} -- Media Title
				EscapeJson(mediaAttributes.Title),
				// {2} -- Creator name
				EscapeJson(mediaAttributes.CreatorName),
				// {3} -- Theme/Category
				string.IsNullOrWhiteSpace(mediaAttributes.Themes) ? @"null" : $"\"{EscapeJson(mediaAttributes.Themes)}\"");

			return new PCOUpdateRequestParameters(string.Format(ApiSingleMediaEndpoint, mediaID), MethodPatch,
				ContentTypeAppJson, payload);
		}

		/// <summary>
		/// Obtains the information required to POST an attachment to a song based on the requirements of the
		/// VelreRel Online API.
		/// </summary>
		/// <param name="linkedItemID">The ID of the song based on the VelreRel API's requirements.</param>
		/// <param name="fileUploadIdentifier">The identifier of the media object file in PCO.</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetAddSongAttachmentParameters(int? linkedItemID,
			string fileUploadIdentifier)
		{
			return GetAddAttachmentParameters(ApiAddSongAttachmentEndpoint, linkedItemID, fileUploadIdentifier);
		}

		/// <summary>
		/// Obtains the information required to POST an attachment to a plan item based on the requirements of the
		/// VelreRel Online API.
		/// </summary>
		/// <param name="serviceID">The ID of the service based on the VelreRel API's requirements.</param>
		/// <param name="planID">The ID of the plan based on the VelreRel API's requirements.</param>
		/// <param name="itemID">The ID of the item within the service based on the VelreRel API's requirements.</param>
		/// <param name="fileUploadIdentifier">The identifier of the media object file in PCO.</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetAddItemAttachmentParameters(int? serviceID, int? planID,
			int? itemID, string fileUploadIdentifier)
		{
			// The doubled braces survive this first format, so {{0}} becomes {0} for the item ID
			// filled in later.
			return GetAddAttachmentParameters(string.Format(ApiAddItemAttachmentEndpoint, serviceID, planID), itemID,
				fileUploadIdentifier);
		}

		/// <summary>
		/// Obtains the information required to POST an attachment to a media object based on the requirements of the
		/// VelreRel Online API.
		/// </summary>
		/// <param name="linkedItemID">The ID of the media object to attch the file to based on the VelreRel API's requirements.</param>
		/// <param name="fileUploadIdentifier">The identifier of the media object file in PCO.</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		public static PCOUpdateRequestParameters GetAddMediaAttachmentParameters(int? linkedItemID,
			string fileUploadIdentifier)
		{
			return GetAddAttachmentParameters(ApiAddMediaAttachmentEndpoint, linkedItemID, fileUploadIdentifier);
		}

		/// <summary>
		/// Obtains the information required to POST an attachment based on the requirements of the
		/// VelreRel Online API.
		/// </summary>
		/// <param name="endpoint">The endpoint to use based on the VelreRel API's requirements.</param>
		/// <param name="linkedItemID">The ID of the object to attch the file to based on the VelreRel API's requirements.</param>
		/// <param name="fileUploadIdentifier">The identifier of the file in PCO.</param>
		/// <returns>A <see cref="PCOUpdateRequestParameters"/> object.</returns>
		private static PCOUpdateRequestParameters GetAddAttachmentParameters(string endpoint, int? linkedItemID,
			string fileUploadIdentifier)
		{
			// Without an upload identifier there is nothing to attach, so no request parameters
			// are built and callers get null.
			var payload = fileUploadIdentifier == null ? null : string.Format(ApiAttachmentLinkPayloadTemplate, fileUploadIdentifier);

			if (payload == null)
			{
				return null;
			}

			// Attachment endpoints take the linked ID as {0}; the item endpoint was already
			// formatted with service and plan IDs, leaving its escaped {{0}} as the slot for the
			// item ID. The linked ID is also the expected attachable ID checked in the reply.
			return new PCOUpdateRequestParameters(string.Format(endpoint, linkedItemID), MethodPost,
				ContentTypeAppJson, payload == null ? null : string.Format(ApiAttachmentLinkPayloadTemplate, fileUploadIdentifier), linkedItemID,
				endpoint.Equals(ApiAddMediaAttachmentEndpoint) ? ValidationTypeMedia :
				endpoint.Equals(ApiAddSongAttachmentEndpoint) ? ValidationTypeSong : ValidationTypeItem);
		}

		/// <summary>
		/// Uploads a file to PCO and returns the file identifier to be stored after an
		/// image resource upload operation.
		/// </summary>
		/// <param name="request">The <see cref="PCOUpdateInformation"/> object containing details
		/// about where the file exists on disk.</param>
		/// <param name="accessToken">The authorized and unexpired OAuth2 token to use.</param>
		/// <returns>A string containing the file identifier.</returns>
		public static string GetFileUploadIdentifier(PCOUpdateInformation request, string accessToken)
		{
			// The file has to already exist before we touch the API
			if (string.IsNullOrEmpty(request.ContentPath))
			{
				return null;
			}

			string uploadResults = UploadFile(request.ContentPath, ApiFileUploadEndpoint, accessToken);

			if (string.IsNullOrWhiteSpace(uploadResults))
			{
				return null;
			}

			// The upload reply lists files under data; only the first file's id is used as the
			// upload identifier.
			JObject response = JObject.Parse(uploadResults);
			var f = response?.SelectToken(ApiData)?.FirstOrDefault();
			JToken idValue = f?.SelectToken("id");

			if (idValue is null)
			{
				return null;
			}

			return idValue.Value<string>();
		}

		/// <summary>
		/// Uploads a file to the specified endpoint in the PCO API
		/// </summary>
		/// <param name="file">The absolute or relative path to the file to upload.</param>
		/// <param name="url">The URL to make a POST request to.</param>
		/// <param name="accessToken">The authorized and unexpired OAuth2 token to use.</param>
		/// <returns>A string containing the resultant JSON returned from the POST request.</returns>
		private static string UploadFile(string file, string url, string accessToken)
		{
			// File upload requires an OAuth token
			if (string.IsNullOrWhiteSpace(accessToken))
			{
				return null;
			}

			// Waits up to ten seconds for read-write access so a file still being written is not
			// uploaded half finished.
			if (!FileHelper.WaitForFileAccess(file, true, _maxWaitTime, FileAccess.ReadWrite, true))
			{
				return null;
			}

			var wc = new WebClient();
			wc.Headers.Add(GetAuthorizationHeader(accessToken));

			try
			{
				// The reply bytes are decoded as UTF-8 JSON; web errors are logged and turn into a
				// null result.
				return Encoding.UTF8.GetString(wc.UploadFile(url, MethodPost, file));
			}
			catch (WebException ex)
			{
				Log.Error($"Failed to upload file - {file}");
				Log.Error(ex);
			}

			return null;
		}

		/// <summary>
		/// Analyzes PCO API response to decern if the minimum data threshold has 
		/// been crossed to say the request was successful.
		/// </summary>
		/// <param name="updateResults">The response from PCO.</param>
		/// <param name="updateRequest">The <see cref="PCOUpdateInformation"/> object containing details
		/// the response should contain.</param>
		/// <param name="parameters">The <see cref="PCOUpdateRequestParameters"/> object used to make
		/// the request.</param>
		/// <param name="consumer">The <see cref="PCOConsumer"/> object used to make the request.</param>
		/// <returns>True if the response data contained all the required JSON key, value pairs, false otherwise.</returns>
		public static bool IsValidResults(string updateResults, PCOUpdateInformation updateRequest,
			PCOUpdateRequestParameters parameters, IPCOConsumer consumer)
		{
			// An empty or null reply is always treated as a failed request.
			if (!string.IsNullOrEmpty(updateResults))
			{
				JObject response = JObject.Parse(updateResults);

				// These three update types are validate the same way.
				switch (updateRequest.UpdateType)
				{
					case PCOUpdateTypes.UpdateItemAttachment:
					case PCOUpdateTypes.UpdateSongAttachment:
					case PCOUpdateTypes.UpdateMediaAttachment:
						// The attachment has to be linked to the expected resource type and ID.
						if (response.SelectToken(ApiAttachmentLinkVerifacationDataKey)?.Type 
							!= JTokenType.Null
							&& response.SelectToken(ApiAttachmentLinkVerifacationTypeKey)
								?.Value<string>() == parameters.ValidationType 
							&& response.SelectToken(ApiAttachmentLinkVerifacationIDKey)
								.Value<int>() == parameters.ValidationID)
						{
							updateRequest.NewContent =
								// Create and object for what ever Attachment was attached
								// out of the API response
								new PCOAttachmentDetails(response.SelectToken(ApiData), updateRequest.PCOItemID, consumer);
							updateRequest.UpdateSuccessful = true;
							return true;
						}
						
						break;

					// These two update types are validate the same way.
					case PCOUpdateTypes.AddSong:
					case PCOUpdateTypes.AddMedia:
						// Creation replies are accepted when data.type matches the expected type,
						// Song or Media, set when the parameters were built.
						if (response.SelectToken(ApiDataType)?.Type != JTokenType.Null 
							&& response.SelectToken(ApiDataType)?.Value<string>() == parameters.ValidationType)
						{
							updateRequest.NewContent = updateRequest.UpdateType == PCOUpdateTypes.AddSong
								? new PCOSongDetails(response.SelectToken(ApiData), updateRequest.PCOItemID)
								: updateRequest.UpdateType == PCOUpdateTypes.AddMedia
									? (IPCOContent)new PCOMediaDetails(response.SelectToken(ApiData), updateRequest.PCOItemID)
									: null;
							updateRequest.UpdateSuccessful = true;
							return true;
						}
						break;

					// These two update types don't return an ID or any identifying
					// information after a successful PATCH, so just consider it valid.
					case PCOUpdateTypes.UpdateSong:
					case PCOUpdateTypes.UpdateMedia:
						return true;

					default:
						return false;
				}
			}

			return false;
		}

		public static DateTime? GetLocalDateTime(string serverDateTime)
		{
			// Times without an offset are taken as UTC; the parsed value is then in local time,
			// since AssumeUniversal without AdjustToUniversal converts it.
			if (!DateTime.TryParse(serverDateTime, null,
						DateTimeStyles.AssumeUniversal, out DateTime dateTime))
			{
				return null;
			}
			else
			{
				return dateTime;
			}
		}
	}
}
