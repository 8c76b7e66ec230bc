/*
 * Connects the application to a remote song catalog through an OAuth2 consumer using the PKCE
 * flow: it logs in, searches songs, loads lyrics with credits, reads the linked organization and
 * posts song usage reports. A store built on the app holds the authorization, and its IsAuthorized
 * stream drives this object's IsAuthorized, while the consumer from the factory sends every
 * request through that store. Each call builds a RestRequest and goes through
 * ExecuteWithErrorHandlingAsync, which returns null on failure or throws when the caller asks for
 * it. The organization name is only refreshed after CompleteAuthorizationWithUrlAsync finishes a
 * login.
 */
using Pro.Common.AuthenticatingApiConsumer;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Logging;
using Pro.Common.OAuth;
using RestSharp;
using ProPresenter.DO.SongSelect.Model;
using ProPresenter.DO.SongSelect.Model.Reporting;
using ProPresenter.DO.SongSelect.Model.Reporting.SongUsage;
using ProPresenter.DO.SongSelect.Model.Rights;
using ProPresenter.DO.SongSelect.Model.Songs.Song;
using ProPresenter.DO.SongSelect.Model.Songs.Lyrics;
using ProPresenter.DO.Settings;

using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.Strings;
using Pro.Common.SourceGenerator.Attributes;


namespace ProPresenter.DO.SongSelect
{
	[Disposable(
		nameof(_authorizationStorage)
		)]
	public partial class SongSelectConsumer : ObservableObject, ISongSelectConsumer
	{

		#region Properties and Fields

		private readonly IApp _app;
		private readonly ILogger _logger;

		/// <summary>
		/// Performs the authorization flow and authenticated requests; it is created with the
		/// authorization store, so tokens it obtains are held there.
		/// </summary>
		private readonly IAuthenticatingApiConsumer _consumer;
		/// <summary>
		/// Source of the authorization state; its IsAuthorized stream is the only writer of
		/// IsAuthorized.
		/// </summary>
		private readonly SongSelectAuthorizationStore _authorizationStorage;

		private const string AUTHORIZE_PATH = "/connect/authorize";
		private const string GET_TOKEN_PATH = "/connect/token";
		private const string AUTHORIZE_CALLBACK_URI = "https://melvovio.com/oauth2/ss_callback";
		private const string SUBSCRIPTION_KEY = "YOUR_SUBSCRIPTION_KEY";
		private const string CONSUMER_KEY = "YOUR_CLIENT_ID";
		private const string CONSUMER_SECRET = "YOUR_CLIENT_SECRET";
		/// <summary>
		/// openid and offline_access are standard OpenID Connect scopes, the latter asking for a
		/// refresh token so the login outlives the first access token.
		/// </summary>
		private const string SCOPE = "openid cclipartnerapi.read offline_access";

		private const string API_SONG_SEARCH_PATH = "/ss/v2/songs";
		private const string USAGE_REPORT_ORIGIN = "ProPresenter";
		private const string USAGE_REPORT_DATE_FORMAT_STRING = "yyyy-MM-dd";
		private const string USAGE_REPORT_PATH = "/rpt/v1/report-usage";
		/// <summary>
		/// Unlike the other request paths this one has no leading slash, as does the path built by
		/// GetLyricsPath.
		/// </summary>
		private const string GET_RIGHTS_PATH = "ss/v2/rights";

		private static readonly Uri AUTHORIZATION_BASE_URL
			= new("https://identityservices.ralvavia.com");
		private static readonly Uri API_BASE_URL
			= new("https://api.ralvavia.com");

		/// <summary>
		/// Stored on the app rather than in a field, so the value persists with the app; the setter
		/// raises the change notification itself because the backing value lives elsewhere.
		/// </summary>
		public string Organization
		{
			get => _app.SongSelectOrganization;
			private set
			{
				_app.SongSelectOrganization = value;
				OnPropertyChanged(nameof(Organization));
			}
		}

		/// <summary>
		/// The generated IsAuthorized property also raises a change for AuthorizationState, which
		/// is derived from it and has no setter of its own.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(AuthorizationState))]
		private bool _isAuthorized;

		public CredentialState AuthorizationState =>
			IsAuthorized ? CredentialState.Authorized : CredentialState.Unauthorized;

		public string SessionId => "songselect";



		#endregion


		#region Constructors

#pragma warning disable CA2214 // Do not call overridable methods in constructors
		public SongSelectConsumer(
			IAuthenticatingApiConsumerFactory consumerFactory,
			IApp app,
			ILogger logger
			)
		{
			// The store is built first because the consumer below needs it, and the subscription
			// is made before the consumer exists so no authorization change is missed.
			_authorizationStorage = new(app);
			_authorizationStorage.IsAuthorized.Subscribe(authorized => IsAuthorized = authorized);
			_consumer = consumerFactory.CreateOAuth2ConsumerWithPkceFlow(
				_authorizationStorage,
				new ClientInfoProvider(
					CONSUMER_KEY,
					CONSUMER_SECRET
					),
				API_BASE_URL,
				AUTHORIZATION_BASE_URL,
				AUTHORIZE_PATH,
				GET_TOKEN_PATH,
				AUTHORIZE_CALLBACK_URI,
				SUBSCRIPTION_KEY,
				SCOPE
				);
			_app = app;
			_logger = logger;
		}
#pragma warning restore CA2214

		#endregion



		#region Public Methods

		public string GetLoginUrl()
		{
			return _consumer.GetLoginUrl();
		}

		public bool IsAuthorizationCallback(string url) =>
			_consumer.IsAuthorizationCallback(url);


		public async Task CompleteAuthorizationWithUrlAsync(string url)
		{
			await _consumer.CompleteAuthorizationWithUrlAsync(url);
			await UpdateOrganizationNameAsync();
		}

		/// <summary>
		/// Only clears the store; IsAuthorized changes only if the store's stream reports it.
		/// </summary>
		public void Deauthorize() =>
			_authorizationStorage.ClearAuthorization();

		public Task<SongSelectSearchResults> SearchAsync(string query, int pageIndex, int resultsPerPage) =>
			SearchAsync(query, pageIndex, resultsPerPage, false, CancellationToken.None);

		public async Task<SongSelectSearchResults> SearchAsync(string query, int pageIndex, int resultsPerPage, bool throwOnFailure, CancellationToken cancellationToken)
		{
			// Carriage returns and line feeds are dropped, not replaced, and a trailing wildcard
			// is added, so "amazing\ngrace" is sent as "amazinggrace*".
			string toSearch = string.Concat(query.Where(c => c is not ('\r' or '\n')).Append('*'));

			// pageIndex is zero-based here while the API counts pages from one, so pageIndex 0
			// requests page 1.
			var request = new RestRequest(API_SONG_SEARCH_PATH)
				.AddQueryParameter("filter[search]", toSearch)
				.AddQueryParameter("page[number]", pageIndex + 1)
				.AddQueryParameter("page[size]", resultsPerPage)
				.AddQueryParameter("lyricspreview", "true");
			var results = await ExecuteGetWithErrorHandlingAsync<PaginatedReceivedData<SongSearchResults>>(request, throwOnFailure, cancellationToken);
			// A failed request without throwOnFailure yields null, which becomes an empty result
			// set with a total of zero.
			if (results == null)
				return new SongSelectSearchResults(0, []);

			if (throwOnFailure && results.Data == null)
				throw new HttpRequestException("SongSelect returned an unreadable response.");

			// A missing pagination block or missing data falls back to a zero total and an empty
			// array.
			return new SongSelectSearchResults(
					results.Pagination?.TotalItems ?? 0,
					results.Data?.Results.Select(r =>
						new SongSelectSearchResult(
							r.Id,
							r.SongNumber,
							r.Title,
							GetCommaSeperatedList(r.Authors),
							CleanupPreviewLyricLineBreaks(r.LyricsPreview)
							)
							).ToArray() ?? []
					);
		}

		public Task<SongSelectSongInfo> GetSongDetailsAsync(int songId) =>
			GetSongDetailsAsync(songId, false, CancellationToken.None);

		public async Task<SongSelectSongInfo> GetSongDetailsAsync(int songId, bool throwOnFailure, CancellationToken cancellationToken)
		{
			// The song id goes into the path; a failure without throwOnFailure makes this method
			// return null rather than an empty song.
			var request = new RestRequest(GetLyricsPath(songId));
			var results = await ExecuteGetWithErrorHandlingAsync<ReceivedData<SongLyrics>>(request, throwOnFailure, cancellationToken);
			if (results == null)
				return null;

			if (throwOnFailure && results.Data == null)
				throw new HttpRequestException("SongSelect returned an unreadable response.");

			// Each lyric part has null text, type and label replaced with empty strings, and its
			// line feeds converted to the platform line break.
			var lyricParts = results.Data?.LyricParts.Select(p =>
					new SongSelectSongPart
					{
						LyricText = CleanupLyricLineBreaks(p.lyrics ?? string.Empty),
						PartType = p.partType ?? string.Empty,
						PartTypeNumber = p.partTypeNumber,
						PartLabel = p.partLabel ?? string.Empty
					}
				);

			var (copyright, publisher) = ExtractCopyrightAndPublisher(results.Data?.Copyrights ?? []);

			return new()
			{
				Lyrics = lyricParts ?? [],
				Title = results.Data?.Title ?? string.Empty,
				Author = GetCommaSeperatedList(results.Data?.Authors ?? []),
				SongId = results.Data?.SongNumber ?? 0,
				Copyright = GetCommaSeperatedList(copyright),
				Publisher = GetCommaSeperatedList(publisher),
			};
		}

		/// <summary>
		/// Loads the lyrics of a search result and hands them, parts separated by a blank line, to
		/// <paramref name="loaded"/>; a failed request hands nothing.
		/// </summary>
		internal void LoadPreview(SongSelectSearchResult result, Action<string> loaded) =>
			GetSongDetailsAsync(result.SongNumber).ContinueWith(task =>
			{
				// Faulted or cancelled lookups and a null song are ignored, and loaded runs on
				// whatever thread the continuation uses.
				if (task.Status == TaskStatus.RanToCompletion && task.Result is { } song)
					loaded(string.Join(LineBreaks.NewLine + LineBreaks.NewLine, song.Lyrics.Select(part => part.LyricText)));
			});

		public async Task<IEnumerable<string>> ReportUsagesAsync(IEnumerable<SongSelectUsageReport> usages)
		{
			// A null or empty list returns at once without sending a request.
			if (usages?.Any() != true) {
				return Enumerable.Empty<string>();
			}

			// Usages are grouped by calendar date with the time dropped, so two plays at 09:00 and
			// 18:00 on one day form one entry whose Songs array lists both numbers, duplicates
			// included.
			var usagesByDay = usages.GroupBy(u => u.UsageDay.Date);
			var usageRequest = new Request {
				Source = new UsageSource {
					Name = USAGE_REPORT_ORIGIN,
				},
				Data = new() {
					Usage = usagesByDay.Select(usageGroup => new UsageReportData {
						Date = usageGroup.Key.ToString(USAGE_REPORT_DATE_FORMAT_STRING),
						Songs = usageGroup.Select(u => u.RALVAVIANumber).ToArray()
					}).ToArray(),
				}
			};

			var request = new RestRequest(USAGE_REPORT_PATH).AddJsonBody(usageRequest);
			var responseData = await ExecutePostWithErrorHandlingAsync<ReceivedData<Response>>(request);
			var usage = responseData?.Data;
			if (usage == null) {
				return Enumerable.Empty<string>();
			}
			// The returned identifiers combine songs the service recorded as reported with those
			// it marked public domain; a failed post yields an empty sequence.
			return usage.Usage.SelectMany(usage => usage.Songs.Reported.Concat(usage.Songs.PublicDomain)) ?? [];
		}

		#endregion

		#region Private Methods


		private async Task UpdateOrganizationNameAsync()
		{
			var request = new RestRequest(GET_RIGHTS_PATH);
			var response = await ExecuteGetWithErrorHandlingAsync<ReceivedData<UserRights>>(request);
			if (response == null) {
				return;
			}
			// A failed request leaves Organization unchanged, but a successful one with no data
			// clears it to an empty string.
			Organization = response.Data?.LinkedOrganization ?? string.Empty;
		}

		private static string GetLyricsPath(int songId) => $"ss/v2/songs/{songId}/lyrics";

		private static string GetCommaSeperatedList(IEnumerable<string> items)
		{
			return string.Join(", ", items);
		}

		private static string CleanupPreviewLyricLineBreaks(string songPart)
		{
			// The search preview marks line breaks with '|', which become the platform line break.
			return songPart.Replace("|", LineBreaks.NewLine);
		}

		private static string CleanupLyricLineBreaks(string songPart)
		{
			return songPart.Replace("\n", LineBreaks.NewLine);
		}

		/// <summary>
		/// Both prefixes are optional, so any single-line string matches: "© 2004 Example Music"
		/// gives year "2004" and rest " Example Music", and a string without a leading year gives
		/// an empty year group.
		/// </summary>
		[GeneratedRegex(@"^(?:©\s*|)([0-9]{4}|)(.*)$")]
		private static partial Regex CopyrightRegex();

		private static (IEnumerable<string> copyrights, IEnumerable<string> publishers) ExtractCopyrightAndPublisher(IEnumerable<string> copyrights)
		{
			var parsedCopyrights = new List<string>();
			var publishers = new List<string>();

			// Entries that contain an inner line break do not match, because '.' stops at the line
			// break, and are skipped.
			foreach (var copyright in copyrights) {
				var match = CopyrightRegex().Match(copyright);

				if (match.Success) {
					var year = match.Groups[1].Value.Trim();
					var publisher = match.Groups[2].Value.Trim();

					// Empty years and publishers are left out, so an entry of only "2004" adds a
					// year and no publisher.
					if (!string.IsNullOrEmpty(year)) {
						parsedCopyrights.Add(year);
					}

					if (!string.IsNullOrEmpty(publisher)) {
						publishers.Add(publisher);
					}
				}
			}
			return (parsedCopyrights, publishers);
		}

		private Task<T> ExecuteGetWithErrorHandlingAsync<T>(RestRequest request, bool throwOnFailure = false, CancellationToken cancellationToken = default) =>
			ExecuteWithErrorHandlingAsync<T>(request, Method.Get, throwOnFailure, cancellationToken);

		private Task<T> ExecutePostWithErrorHandlingAsync<T>(RestRequest request) =>
			ExecuteWithErrorHandlingAsync<T>(request, Method.Post);

		/// <summary>
		/// Returns the deserialized body on success; otherwise returns default, or throws when
		/// throwOnFailure is set or the token is cancelled.
		/// </summary>
		private async Task<T> ExecuteWithErrorHandlingAsync<T>(RestRequest request, Method method, bool throwOnFailure = false, CancellationToken cancellationToken = default)
		{
			try
			{
				// Checking first avoids starting a request for an already cancelled token.
				cancellationToken.ThrowIfCancellationRequested();
				// WaitAsync ends the wait when the token is cancelled even if the consumer does
				// not react to it.
				var response = await _consumer.ExecuteAsync<T>(request, method, cancellationToken).WaitAsync(cancellationToken);

				if (response.IsSuccessful)
				{
					// A successful status with a body that could not be deserialized counts as a
					// failure only for callers that asked to throw.
					if (throwOnFailure && response.Data == null)
						throw new HttpRequestException("SongSelect returned an unreadable response.");
					return response.Data;
				}

				// Logs the resource, status and raw content of every failed response before
				// deciding whether to throw.
				_logger.Warning("[{0}] Failed to {4} resource {1}. Returned status code: {2}, returned data: {3}", nameof(SongSelectConsumer), request.Resource, response.StatusCode, response.Content, method);
				// A status code of 0 means no HTTP response was received, so the exception then
				// carries no status.
				if (throwOnFailure)
					throw new HttpRequestException("SongSelect could not complete the request.", null, response.StatusCode == 0 ? null : response.StatusCode);
			}
			catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
			{
				// Cancellation is rethrown only when it came from the caller's token; other
				// cancellations fall through to the handlers below.
				throw;
			}
			catch (Exception) when (throwOnFailure)
			{
				// With throwOnFailure every other exception, including the ones thrown above,
				// reaches the caller unchanged.
				throw;
			}
			catch (Exception ex)
			{
				// Without throwOnFailure exceptions are logged and swallowed, and the method
				// returns default below.
				_logger.Warning("[{0}] Failed to {3} resource {1}. Exception was thrown:{2}", nameof(SongSelectConsumer), request.Resource, ex, method);
			}
			return default;
		}

		#endregion

		/// <summary>
		/// Passes the client id and secret to the consumer factory in the form the OAuth2 consumer
		/// expects.
		/// </summary>
		private record struct ClientInfoProvider(string ClientId, string ClientSecret) : IOAuth2ClientInfoProvider;

		#region Destructors
		#endregion
	}
}
