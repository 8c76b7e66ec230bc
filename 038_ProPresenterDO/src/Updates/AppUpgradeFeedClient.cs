/*
 * Fetches the upgrade feed for this installation and turns it into an AvailableSoftware result.
 * FetchAsync builds a GET request on the redirect host, adds the query pairs from UpgradeQuery and
 * sends it with a 30-second timeout. It then reads the JSON body into UpgradeFeedResponse, and
 * ToAvailableSoftware maps that into build rows, newest build first. A non-success status, an
 * empty or unreadable body, or a thrown exception is logged as a warning and gives null. An
 * exception thrown after the token is cancelled is not caught and reaches the caller.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ProPresenter.DO.Registration.Model;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Versioning;
using Pro.Web.Services;
using RestSharp;

namespace ProPresenter.DO.Updates
{
	/// <summary>
	/// <see cref="IAppUpgradeFeedClient"/> implementation. Asks the upgrade service for the
	/// builds available to this installation. The platform is always sent as the literal
	/// <c>win32</c>, regardless of the running operating system.
	/// </summary>
	public sealed class AppUpgradeFeedClient : IAppUpgradeFeedClient
	{
		/// <summary>
		/// Kept short so a silent background check does not hold a connection open for long.
		/// </summary>
		private static readonly TimeSpan REQUEST_TIMEOUT = TimeSpan.FromSeconds(30);

		private const string UPGRADE_ENDPOINT = "/pro/upgrade";

		private readonly IRestClientFactory _restClientFactory;
		private readonly IApiService _apiService;
		private readonly IVersionInfoProvider _versionInfoProvider;
		private readonly ILogger _logger;

		public AppUpgradeFeedClient(IRestClientFactory restClientFactory, IApiService apiService,
			IVersionInfoProvider versionInfoProvider, ILogger logger)
		{
			_restClientFactory = restClientFactory;
			_apiService = apiService;
			_versionInfoProvider = versionInfoProvider;
			_logger = logger;
		}

		/// <inheritdoc />
		public async Task<AvailableSoftware> FetchAsync(bool isBeta, CancellationToken cancellationToken)
		{
			try
			{
				// The host is placed straight in front of the path, so it must carry a scheme.
				// Otherwise the Uri constructor throws, and the catch below turns that into null.
				var request = new RestRequest(new Uri($"{_apiService.GetTargetRedirectHost(true)}{UPGRADE_ENDPOINT}"));
				foreach (var (name, value) in UpgradeQuery(_versionInfoProvider, isBeta))
					request.AddQueryParameter(name, value);

				// A client is created per call with its own timeout, and the using declaration
				// disposes it when the method returns.
				using var client = _restClientFactory.Get(options =>
				{
					options.Timeout = REQUEST_TIMEOUT;
				});

				var response = await client.ExecuteGetAsync(request, cancellationToken).ConfigureAwait(false);
				// This turns a call that completed despite cancellation into an
				// OperationCanceledException instead of a result.
				cancellationToken.ThrowIfCancellationRequested();

				if (!response.IsSuccessful)
				{
					_logger.Warning("[{0}] Failed to fetch the upgrade feed. Returned status code: {1}, error: {2}",
						nameof(AppUpgradeFeedClient), response.StatusCode, response.ErrorMessage);
					return null;
				}

				if (string.IsNullOrWhiteSpace(response.Content))
				{
					_logger.Warning("[{0}] The upgrade feed answered with an empty body.",
						nameof(AppUpgradeFeedClient));
					return null;
				}

				// A body of the JSON literal null gives null here. Malformed JSON throws instead
				// and ends in the catch block.
				var feed = JsonConvert.DeserializeObject<UpgradeFeedResponse>(response.Content);
				if (feed is null)
				{
					_logger.Warning("[{0}] The upgrade feed answered with an unreadable body: {1}",
						nameof(AppUpgradeFeedClient), response.Content);
					return null;
				}

				return ToAvailableSoftware(feed, _versionInfoProvider.AppVersion);
			}
			catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
			{
				// Network failures, timeouts and server errors all surface the same way to the
				// caller: there is nothing to show.
				_logger.Warning("[{0}] Failed to fetch the upgrade feed. Exception was thrown:{1}",
					nameof(AppUpgradeFeedClient), ex);
				return null;
			}
		}

		private static (string name, string value)[] UpgradeQuery(IVersionInfoProvider versionInfo, bool isBeta)
		{
			var osVersion = versionInfo.OSVersion;
			var appVersion = versionInfo.AppVersion;
			return new[]
			{
				("platform", "win32"),
				("osVersion", string.Create(CultureInfo.InvariantCulture, $"{osVersion.Major}.{osVersion.Minor}.{osVersion.Build}")),
				("appVersion", string.Create(CultureInfo.InvariantCulture, $"{appVersion.Major}.{appVersion.Minor}.{appVersion.Revision}")),
				("buildNumber", appVersion.Build.ToString(CultureInfo.InvariantCulture)),
				("includeNotes", "true"),
				("channel", isBeta ? "beta" : "production")
			};
		}

		/// <summary>
		/// A missing upgrades array gives an empty list, and missing strings become empty. The last
		/// flag is true only for builds below the running build. With current Build 120, row 118
		/// gets true and rows 120 and 125 get false.
		/// </summary>
		private static AvailableSoftware ToAvailableSoftware(UpgradeFeedResponse feed, Version currentVersion)
		{
			var upgrades = (feed.Upgrades ?? Array.Empty<UpgradeFeedBuild>())
				.OrderByDescending(u => u.BuildNumber)
				.Select(u => new BuildInformation(
					u.BuildNumber,
					u.Version ?? string.Empty,
					u.MinOsVersion ?? string.Empty,
					u.DownloadUrl ?? string.Empty,
					u.IsBeta,
					u.IsAvailable,
					u.BuildNumber < currentVersion.Build))
				.ToArray();

			return new AvailableSoftware(feed.ReleaseNotes ?? string.Empty, feed.IsNonProductionActive, upgrades);
		}

		/// <summary>
		/// Body of the upgrade feed. Missing fields fall back to their defaults.
		/// </summary>
		private sealed class UpgradeFeedResponse
		{
			[JsonProperty("isNonProductionActive")]
			public bool IsNonProductionActive { get; set; }

			[JsonProperty("releaseNotes")]
			public string ReleaseNotes { get; set; }

			[JsonProperty("upgrades")]
			public UpgradeFeedBuild[] Upgrades { get; set; }
		}

		/// <summary>One row of the feed &quot;upgrades&quot; array.</summary>
		private sealed class UpgradeFeedBuild
		{
			/// <summary>
			/// A missing buildNumber reads as 0, so that row sorts last and counts as older than
			/// any running build above 0.
			/// </summary>
			[JsonProperty("buildNumber")]
			public int BuildNumber { get; set; }

			[JsonProperty("version")]
			public string Version { get; set; }

			/// <summary>
			/// The JSON key comes from this attribute, so renaming the property does not change
			/// what is read.
			/// </summary>
			[JsonProperty("minOSVersion")]
			public string MinOsVersion { get; set; }

			[JsonProperty("downloadUrl")]
			public string DownloadUrl { get; set; }

			[JsonProperty("isBeta")]
			public bool IsBeta { get; set; }

			[JsonProperty("isAvailable")]
			public bool IsAvailable { get; set; }
		}
	}
}
