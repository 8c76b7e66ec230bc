/*
 * Fetches update information for this Windows build on a shared background worker and hands the
 * outcome back on a dispatcher thread. CheckForUpdates builds a GET request from the app version,
 * OS version and chosen channel, adding the activation key when registered, then parses the JSON
 * reply into Release objects. On success the callback gets an UpdateResults with releases sorted
 * by build number. On any failure the error is logged and the callback receives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RestSharp;

using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.Registration;

namespace ProPresenter.DO.Updates {
	public static class UpdateChecker {
		private const string UpdateBaseUrl = "https://api.updates.example";
		private const string UpdateInfoResource = "/v1/pro/upgrade";
		private const string PlatformParameter = "platform";
		private const string OSVersionParameter = "osVersion";
		private const string AppVersionParameter = "appVersion";
		private const string BuildNumberParameter = "buildNumber";
		private const string IncludeNotesParameter = "includeNotes";
		private const string ActivationKeyParameter = "activationKey";
		private const string ChannelKeyParameter = "channel";

		public static void CheckForUpdates(RegistrationClient registrationClient, ReleaseChannel channel, Action<UpdateResults> completeCallback, System.Windows.Threading.Dispatcher dispatcher = null) {
			// The dispatcher is resolved before queuing so the default is the caller's dispatcher.
			// Reading CurrentDispatcher inside the job would bind it to the worker thread instead.
			dispatcher = dispatcher ?? System.Windows.Threading.Dispatcher.CurrentDispatcher;

			// The trailing string names the job for the pool, here "UpdateChecker |
			// CheckForUpdates".
			SharedWorkerPool.Queue.AddJob(() => {
				try {
					var request = new RestRequest(UpdateInfoResource, Method.Get);
					request.AddParameter(PlatformParameter, "win32");
					request.AddParameter(OSVersionParameter, VersionInfo.OSVersion.ToString());
					request.AddParameter(AppVersionParameter, VersionInfo.ShortDisplayAppVersion);
					request.AddParameter(BuildNumberParameter, VersionInfo.AppVersion.Build);
					request.AddParameter(IncludeNotesParameter, true);
					request.AddParameter(ChannelKeyParameter, channel.GetEnumDescription());

					if (registrationClient.IsRegistered) {
						request.AddParameter(ActivationKeyParameter, registrationClient.ActivationKey);
					}

					var client = new RestClient(UpdateBaseUrl);
					var response = client.Execute(request);

					// A non-OK status is turned into an exception so it takes the same catch path
					// as parse errors.
					if (response.StatusCode != HttpStatusCode.OK) {
						throw new HttpRequestException(response.StatusDescription);
					}

					// Fields are read dynamically. A missing or wrongly typed numeric or boolean
					// field makes its cast throw, which ends the whole check in the catch block.
					dynamic json = JObject.Parse(response.Content);
					var releaseNotes = (string)json.releaseNotes;
					var isNonProductionActive = (bool)json.isNonProductionActive;
					var activeChannel = (string)json.activeChannel;

					var releases = new List<Release>();

					foreach (var upgrade in json.upgrades) {
						var buildNumber = (int)upgrade.buildNumber;
						var versionNumber = (string)upgrade.version;
						var releaseDate = ((long)upgrade.releaseDate).FromUnixTimestamp();
						var downloadURL = (string)upgrade.downloadUrl;
						var downloadSize = (int)upgrade.downloadSize;
						var isAvailable = (bool)upgrade.isAvailable;
						var releaseChannel = (string)upgrade.channel;
						releases.Add(new Release(buildNumber, versionNumber, releaseDate, downloadURL, downloadSize, isAvailable, releaseChannel));
					}

					dispatcher.InvokeAsync(() => {
						// Releases are delivered in ascending build order whatever order the
						// server sent. For example, builds 120, 98, 110 arrive as 98, 110, 120.
						completeCallback?.Invoke(new UpdateResults(dispatcher, releases.OrderBy(r => r.BuildNumber).ToArray(), releaseNotes, isNonProductionActive, activeChannel));
					});
				} catch (Exception ex) {
					Log.Error(ex);
					Log.Error("Failed to load update info");

					// Callers must treat a null result as a failed check.
					dispatcher.InvokeAsync(() => {
						completeCallback?.Invoke(null);
					});
				}
			}, string.Format("{0} | {1}", nameof(UpdateChecker), nameof(CheckForUpdates)));
		}
	}
}
