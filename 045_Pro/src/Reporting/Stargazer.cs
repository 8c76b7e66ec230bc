/*
 * Sends crash, error and session data to Bugsnag and records breadcrumbs from log messages and
 * undo-stack events. SetAppInfoProvider stores the host's callback and runs Startup, which builds
 * the Bugsnag client only when crash reporting is enabled and an API key is configured, starts a
 * session and hooks the log and undo events. ModifyEventReport runs before each notification to
 * add window context, user, registration, app and device details. ReportError and ReportCrash
 * check both enable flags and trim reporting frames from stack traces, and crashes also upload
 * their files. Until Startup creates the client, breadcrumb and notify calls do nothing.
 */
using Bugsnag.Payload;
using Pro.Common.Components.Reversibility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using Pro.Common.Security;
using Pro.Common.Versioning;
using Pro.Localization;
using Pro.Reporting.BugsnagInternal;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload;
using System.IO;
using Pro.Common.Utility;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Text;
using Pro.Common.Nullability;

namespace Pro.Reporting
{
	public static class Stargazer
	{
		/// <summary>
		/// Minute-precision, 24-hour stamp used by GetReportName, so 14:05 ends the stamp with
		/// "1405".
		/// </summary>
		const string DateTimeFormat = "yyyy-MM-dd-HHmm";
		const string FieldNotAvailable = "not available";

		/// <summary>
		/// Checked only by TrackEvent; other breadcrumbs are left regardless.
		/// </summary>
		public static bool EnableAnalytics { get; set; }

		/// <summary>
		/// Runtime switch that ReportError and ReportCrash check together with
		/// VersionInfo.EnableCrashReporting; Startup checks only the VersionInfo flag.
		/// </summary>
		public static bool EnableCrashReporting { get; set; }

		public static IRegistrationInformationProvider RegistrationInfoProvider { get; set; }

		public static IAttachmentUploadJobFactory AttachmentUploadJobFactory { get; set; }

		public static IUserFeedbackConsumer UserFeedbackConsumer { get; set; }

		public static ISystemInfoProvider SystemInfoProvider { get; set; }

		public delegate void AppInfoProviderDelegate (out string reportRootPath, out string logFileName, out string appName);
		/// <summary>
		/// Set by SetAppInfoProvider; while null, DefaultAppInfoProvider is used instead.
		/// </summary>
		private static AppInfoProviderDelegate _appInfoProviderCB;

		/// <summary>
		/// Null until Startup succeeds; every use goes through ?. so reporting silently does
		/// nothing without it.
		/// </summary>
		static Bugsnag.Client _bugSnagClient;


		#region Bugsnag callback

		/// <summary>
		/// Process-wide flags so the session's handled and unhandled counts each rise at most once,
		/// however many events are reported.
		/// </summary>
		static bool _alreadyIncrementedHandledCount;
		static bool _alreadyIncrementedUnhandledCount;

		/// <summary>
		/// Keeps a non-empty version already on the payload and adds the short display version only
		/// when it is missing; the other keys are added every time.
		/// </summary>
		static void AddAppInformation (App app)
		{
			app.TryGetValue ("version", out object value);
			if (string.IsNullOrEmpty (value as string)) {
				app.Add ("version", VersionInfo.ShortDisplayAppVersion);
			}
			// Both keys carry the same build component of the app version.
			app.Add ("bundleVersion", VersionInfo.AppVersion.Build.ToString ());
			app.Add ("Build Number", VersionInfo.AppVersion.Build.ToString ());
			app.Add ("clrVersion", System.Environment.Version.ToString ());
			app.Add ("appArchitecture", System.Environment.Is64BitProcess ? "64 bit" : "32 bit");
			app.Add ("Install Date", VersionInfo.InstallDate.ToString ());
			app.Add ("Build Date", VersionInfo.BuildDate.ToString ("MM/dd/yyyy"));
			app.Add ("Commit Hash", VersionInfo.CommitHash);
		}

		static void AddDeviceInformation (Device device)
		{
			device.Add ("id", new BugsnagUserInfo ().Id.ToString ());
			device.Add ("processorCount", System.Environment.ProcessorCount.ToString () + " core(s)");
			device.Add ("machineName", System.Environment.MachineName);
			device.Add ("osArchitecture", System.Environment.Is64BitOperatingSystem ? "64 bit" : "32 bit");
		}

		static void AddUserRegistrationInformation (User user)
		{
			// Both overloads adapt a payload object to an Action so the same registration fields
			// can go to the user section and to metadata.
			AddUserRegistrationInformation((name, value) => { user.Add(name, value); });
		}

		static void AddUserRegistrationInformation (Metadata metadata)
		{
			AddUserRegistrationInformation((name, value) => { metadata.Add(name, value); });
		}

		static void AddUserRegistrationInformation (Action<string, string> addAction)
		{
			var info = RegistrationInfoProvider?.Get();

			// Comparing with != false is true when info is null or the identifier is null or
			// empty, so a missing provider, missing info or blank identifier all give one "not
			// loaded" entry.
			if (info?.HardwareIdentifier.NullableIsNullOrEmpty() != false) {
				addAction("Registration Data", "not loaded");
				return;
			}

			// Empty optional fields are written as FieldNotAvailable rather than omitted.
			addAction("Device Name", info.DeviceName.NullableIsNullOrEmpty() ? FieldNotAvailable : info.DeviceName);
			addAction("Activation Key", info.ActivationKey.NullableIsNullOrEmpty() ? FieldNotAvailable : info.ActivationKey);
			addAction("Hardware Fingerprint", info.HardwareFingerprint.NullableIsNullOrEmpty() ? FieldNotAvailable : info.HardwareFingerprint);
			addAction("Hardware Identifier", info.HardwareIdentifier);
			addAction("Registration Name", info.RegistrationName.NullableIsNullOrEmpty() ? FieldNotAvailable : info.RegistrationName);
			// The registration code is added only when a registration name exists.
			if (!info.RegistrationName.NullableIsNullOrEmpty()) {
				addAction("Registration Code", info.RegistrationCode);
			}
		}

		static User CreateBugsnagUser ()
		{
			var info = new BugsnagUserInfo ();
			return new User { Id = info.Id.ToString (), Name = System.Environment.MachineName };
		}

		/// <summary>
		/// Creates the session and sends it on a background task, so collecting app and device data
		/// and delivery don't block Startup; the returned tracker is passed to the Bugsnag client.
		/// </summary>
		static NoStoreSessionTracker StartSessionTracker (Bugsnag.IConfiguration configuration, ProBugsnagDelivery delivery)
		{
			var sessionTracker = new NoStoreSessionTracker ();
			sessionTracker.CreateSession ();

			var session = sessionTracker.CurrentSession;
			session.Add ("user", CreateBugsnagUser ());

			System.Threading.Tasks.Task.Run (() => {
				var app = new App (configuration);
				AddAppInformation (app);

				var device = new Device ();
				AddDeviceInformation (device);

				delivery.Send (new SessionPayload (configuration, session, app, device));
			});

			return sessionTracker;
		}

		static void ModifyEventReport (Report report)
		{
			try {
				// Uses the title of the single active window; SingleOrDefault throws if more than
				// one is active, and a missing Application.Current throws too, so any failure just
				// leaves the context unset.
				report.Event.Context = Application.Current.Windows.OfType<Window> ().SingleOrDefault(x => x.IsActive)?.Title;
			}
			catch {
				// ignore...
			}

			// Events without a session or its event counts are passed through without counting.
			if (report.Event ["session"] is Session session)
			{
				if (session ["events"] is SessionEvents sessionEvents)
				{

					if (report.Event.IsHandled) {
						if (!_alreadyIncrementedHandledCount) {
							sessionEvents.IncrementHandledCount ();
							_alreadyIncrementedHandledCount = true;
						}
					}
					else if (!_alreadyIncrementedUnhandledCount) {
						sessionEvents.IncrementUnhandledCount ();
						_alreadyIncrementedUnhandledCount = true;
					}

				}
			}

			// The user is replaced on each report, then registration fields are written to both
			// the user and the metadata.
			report.Event.User = CreateBugsnagUser ();
			AddUserRegistrationInformation (report.Event.User);
			AddUserRegistrationInformation (report.Event.Metadata); 
			AddAppInformation (report.Event.App);
			AddDeviceInformation (report.Event.Device);
		}

		/// <summary>
		/// An explicit configured stage wins; otherwise it comes from the version, e.g.
		/// "LOCAL_DEBUG" gives "debug", a version starting with "main" gives "main", major 2000 or
		/// more gives "daily", anything else "production".
		/// </summary>
		static string BugsnagReleaseStage (string requestedStage)
		{
			if (!string.IsNullOrEmpty (requestedStage))
				return requestedStage;

			string version = VersionInfo.FullDisplayAppVersion;

			if (version == "LOCAL_DEBUG")
				return "debug";
			else if (version.StartsWith ("main"))
				return "main";
			else if (VersionInfo.AppVersion.Major >= 2000)
				return "daily";

			return "production";
		}
		
		private static void Startup ()
		{
			Log.Info ("Bugsnag Startup");
			// Counts unsent reports created in the last 10 minutes; this runs before the enable
			// check, so it is logged even when crash reporting is off.
			TimeSpan unsentSpan = TimeSpan.FromMinutes (10);
			Log.Info ("Bugsnag Unsent reports (less than {0} minutes old): {1}", unsentSpan.TotalMinutes, CountOfUnsentReports (unsentSpan));

			if (VersionInfo.EnableCrashReporting) {
				NameValueCollection settings = ConfigurationManager.AppSettings;
				string apiKey = settings ["bugsnagApiKey"];
				string releaseStage = settings ["bugsnagReleaseStage"];
				
				// Without an API key no client is created, so all later reporting stays inert.
				if (apiKey.NullableIsNullOrEmpty ()) {
					return;
				}

				// With AutoNotify off, errors reach Bugsnag only through ReportError and
				// ReportCrash.
				var configuration = new Bugsnag.Configuration (apiKey) {
					AutoNotify = false,
					MaximumBreadcrumbs = 50,
					ProjectNamespaces = new[] { "Pro.", "ProPresenter.", "ProPresenterCore." },
					AppVersion = VersionInfo.ShortDisplayAppVersion,
					ReleaseStage = BugsnagReleaseStage (releaseStage),
				};

				var delivery = ProBugsnagDelivery.Instance;
				// The session must exist first because the client constructor takes the tracker.
				var sessionTracker = StartSessionTracker (configuration, delivery);
				_bugSnagClient = new Bugsnag.Client (configuration, delivery, new Bugsnag.Breadcrumbs (configuration), sessionTracker);

				// Log and undo hooks are attached only when a client exists.
				Log.BreadcrumbCallback = LogBreadcrumb;
				UndoStack.Undoing += Undoing;
				UndoStack.Redoing += Redoing;
				UndoStack.Doing += Doing;

				// Registers ModifyEventReport to enrich every outgoing report.
				_bugSnagClient.BeforeNotify (ModifyEventReport);
			}
			else {
				Log.Info ("Bugsnag Startup skipped, Crash Reporting Disabled");
			}
		}

		/// <summary>
		/// Returns the localized text for the enum's LocalizedStringAttribute key, with metadata
		/// holding that key; with no translation it returns the raw key and null metadata, and with
		/// no attribute it returns null.
		/// </summary>
		static string GetEnumKey (Enum e, out Dictionary<string, string> metadata)
		{
			metadata = null;
			var attr = e.GetAttribute<Enum, LocalizedStringAttribute>();
			if (attr != null) {
				var text = LocalizedStrings.Get(attr.Key);
				if (text != null) {
					metadata = new Dictionary<string, string> { { "Action key", attr.Key } };
					return text;
				}

				return attr.Key;
			}

			return null;
		}

		/// <summary>
		/// Joins prefix and name, e.g. Undo of a value whose text is "Delete" gives "Undo Delete";
		/// without a name only the prefix is left, and Doing with no name leaves no breadcrumb.
		/// </summary>
		static void BreadcrumbFromUndoStackEvent (Enum e, string prefix)
		{
			if (e != null) {
				string enumKey = GetEnumKey(e, out var metadata);
				if (enumKey != null) {
					LeaveBreadcrumb(prefix != null ? prefix + " " + enumKey : enumKey, Bugsnag.BreadcrumbType.User, metadata);
					return;
				}
			}

			if (prefix != null)
				LeaveBreadcrumb(prefix, Bugsnag.BreadcrumbType.User);
		}

		static void Undoing (Enum e)
		{
			BreadcrumbFromUndoStackEvent(e, "Undo");
		}

		static void Redoing (Enum e)
		{
			BreadcrumbFromUndoStackEvent(e, "Redo");
		}

		static void Doing (Enum e)
		{
			BreadcrumbFromUndoStackEvent(e, null);
		}

		static void LogBreadcrumb (string type, string config, string message)
		{
			var p = new Dictionary<string, string> {
				{ "Logged type", type },
				{ "Build configuration", config },
				{ "Thread ID", System.Environment.CurrentManagedThreadId.ToString () }
			};
			// Log types containing "ERROR" become Error breadcrumbs, all others Log; the thread id
			// is taken on the logging thread.
			_bugSnagClient?.Breadcrumbs.Leave(message, type.Contains("ERROR") ? Bugsnag.BreadcrumbType.Error : Bugsnag.BreadcrumbType.Log, p);
		}

		public static void LeaveBreadcrumb (string message, Bugsnag.BreadcrumbType breadcrumbType, params ( string Key,string Value )[] properties) {
			// ToDictionary throws if two properties share a key.
			LeaveBreadcrumb(message, breadcrumbType, properties.ToDictionary(p => p.Key, p => p.Value));
		}

		public static void LeaveBreadcrumb (string message, Bugsnag.BreadcrumbType type, IDictionary<string, string> metadata)
		{
			_bugSnagClient?.Breadcrumbs.Leave (message, type, metadata);
		}

		/// <summary>
		/// Records a named usage event with its properties, only while analytics are enabled.
		/// </summary>
		public static void TrackEvent (string name, params (string Key, string Value)[] properties)
		{
			if (EnableAnalytics)
				LeaveBreadcrumb (name, Bugsnag.BreadcrumbType.User, properties);
		}

		#endregion

		public static void SetAppInfoProvider (AppInfoProviderDelegate appInfoProviderCB)
		{
			// A second non-null registration throws so Startup runs once; a null argument leaves
			// the field null and does not block a later call.
			if (_appInfoProviderCB != null)
				throw new InvalidOperationException ();
			_appInfoProviderCB = appInfoProviderCB;
			Startup ();
		}
		
		/// <summary>
		/// An empty report root makes CountOfUnsentReports return 0; the app name falls back to
		/// empty when there is no entry assembly.
		/// </summary>
		static void DefaultAppInfoProvider (out string reportRootPath, out string logFileName, out string appName)
		{
			reportRootPath = string.Empty;
			logFileName = string.Empty;			
			appName = Path.GetFileNameWithoutExtension (Assembly.GetEntryAssembly()?.Location) ?? string.Empty;
		}
		
		internal static void GetAppInfo (out string reportRootPath, out string logFileName, out string appName)
		{
			var appInfoCb = _appInfoProviderCB ?? DefaultAppInfoProvider;
			appInfoCb.Invoke (out reportRootPath, out logFileName, out appName);
		}

		internal static int CountOfUnsentReports (TimeSpan createdWithin)
		{
			var reportDirectory = string.Empty;

			var appInfoCb = _appInfoProviderCB ?? DefaultAppInfoProvider;
			appInfoCb.Invoke (out reportDirectory, out _, out _);

			var limit = DateTime.Now.AddMinutes (-createdWithin.TotalMinutes);

			// Counts ".unsent" files created after the limit; an empty or missing directory gives
			// 0.
			if (reportDirectory != string.Empty && Directory.Exists (reportDirectory)) {
				var files = from file in Directory.EnumerateFiles (reportDirectory, "*.unsent")
							where new FileInfo (file).CreationTime > limit
						    select file;
				return files.ToList().Count;
			}

			return 0;
		}

		internal static string GetReportName (string appName)
		{
			return GetReportName (appName, DateTime.Now);
		}

		static string GetReportName (string appName, DateTime reportTime)
		{
			// Parts are joined with "_"; a version "7.1 (123)" becomes "7_1_123" after spaces and
			// dots turn into underscores and parentheses are removed.
			return string.Join("_",
				appName,
				reportTime.ToString (DateTimeFormat),
				VersionInfo.FullDisplayAppVersion.Replace (' ', '_').Replace ('.', '_').Replace ("(", "").Replace (")", ""),
				VersionInfo.CommitHash,
				System.Environment.MachineName
			);
		}

		/// <summary>
		/// NoInlining keeps this frame on the stack, so StackTrace(1) skips exactly this method and
		/// starts the trace at the caller.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		public static void ReportError (string error, params (string Key, string Value)[] properties)
		{
			ReportError (new ReportedException (error, new System.Diagnostics.StackTrace (1, true).ToString ()), properties);
		}

		public static void ReportError (System.Exception error, params (string Key,string Value )[] properties)
		{
			if (!VersionInfo.EnableCrashReporting || !EnableCrashReporting)
				return;

			_bugSnagClient?.Notify (error, HandledState.ForHandledException (), (report) => {

				foreach (Bugsnag.Payload.Exception e in report.Event.Exceptions) {

					// Drops only leading frames from the reporting namespace so the trace starts
					// at the caller; matching frames further down stay.
					var modifiedErrorTrace = e.StackTrace
						.SkipWhile (traceLine => traceLine.MethodName.Contains ("Pro.Reporting."));

					e["stacktrace"] = modifiedErrorTrace.ToArray ();
				}

				// Properties go under a "Resources" metadata section; duplicate keys throw inside
				// the callback.
				if (properties.Any())
					report.Event.Metadata.Add("Resources", properties.ToDictionary(p => p.Key, p => p.Value));

			});
        }

		public static void ReportCrash (Crash crash)
		{
			if (!VersionInfo.EnableCrashReporting || !EnableCrashReporting)
				return;

			// The exact-type check means subclasses of ApplicationException are still reported.
			if(crash.Exception.GetType () == typeof (ApplicationException)) {
				if (crash.Exception.Message?.Equals ("This is a test") == true) {
					return; // Don't report this...
				}
			}

			_bugSnagClient?.Notify (crash.Exception, HandledState.ForUnhandledException (), (report) => {

				foreach (Bugsnag.Payload.Exception e in report.Event.Exceptions) {

					var modifiedErrorTrace = e.StackTrace
						.SkipWhile (traceLine => traceLine.MethodName.Contains ("Crash crash") || traceLine.MethodName.Contains ("Pro.Reporting."));

					e["stacktrace"] = modifiedErrorTrace.ToArray ();
				}

				// For unmanaged crashes the endpoint is rewritten to a minidump route carrying the
				// key and dump path, and the managed frames are added as readable text.
				if (crash.Exception.GetType () == typeof (UnmanagedException)) {
					var minidumpPath = crash.MiniDumpFile;

					var endpoint = new System.Uri (report.Endpoint.ToString () + "minidump?api_key=" + report.Configuration.ApiKey + "|" + minidumpPath);
					report.Endpoint = endpoint;

					var sb = new StringBuilder ();

					// Only the first exception's frames are written; a file and line appear only
					// for a non-zero integer line number.
					foreach (StackTraceLine stl in report.Event.Exceptions [0].StackTrace) {
						if (stl ["lineNumber"] is int val && val != 0) {
							sb.Append(string.Format ("at {0} in {1}: line {2}\n", stl.MethodName, stl.FileName, val));
						}
						else {
							sb.Append (string.Format ("at {0}\n", stl.MethodName));
						}
					}
					report.Event.Metadata.Add ("Managed stack", new KeyValuePair<string, string> ("stack", sb.ToString ()));
				}


				// Uploads run synchronously inside the notify callback, so view URLs are added to
				// this report's metadata.
				UploadCrashFiles (crash, report);

			});
        }

		public static async Task AttachSystemInfoFileToCrashAsync(Crash crash,
		                                                          CancellationToken cancellationToken = default(CancellationToken))
		{
			// A null crash or missing provider does nothing, and an empty file path is not
			// attached.
			if (crash == null || SystemInfoProvider == null)
				return;
			string systemInfoFile = await SystemInfoProvider.CreateSystemInfoFileAsync(cancellationToken)
				                                            .ConfigureAwait(false);
			if (!string.IsNullOrEmpty(systemInfoFile))
				crash.Add(systemInfoFile);
		}

		/// <summary>
		/// For each file: hash and size it, ask the consumer for an upload target, upload, then add
		/// the view URL under the file name. Per-file failures are swallowed so one bad file
		/// doesn't stop the rest; the outer catch logs failures from listing the files.
		/// </summary>
		private static void UploadCrashFiles(Crash crash, Report report)
		{
			if (UserFeedbackConsumer == null || AttachmentUploadJobFactory == null)
				return;

			// Upload the crash files, using UserFeedbackConsumer.PostCreateAttachmentUploadAsync
			// to get the URLs to upload to, then add the view URLs to report.Event.Metadata
			// so they are attached to the crash.
			try {
				foreach (string filePath in crash.GetValidFiles ().Where (f => f != null).ToArray ()) {
				try {
					string filename = System.IO.Path.GetFileName(filePath);
					long fileSize = new FileInfo(filePath).Length;
					string fileHash = string.Empty;
					using (FileStream fs = File.OpenRead(filePath)) {
						fileHash = fs.Hash ();
					}

					// Runs the request on the thread pool and blocks on Result, so the await
					// doesn't resume on the caller's context.
					var result = Task.Run(async () => await UserFeedbackConsumer.PostCreateAttachmentUploadAsync (new AttachmentUploadRequest (new AttachmentMetadata (filename, fileHash, fileSize),true), CancellationToken.None)).Result;

					// Any non-success result gives null data and the file is skipped.
					AttachmentUploadResponse data = (result as SuccessResult<AttachmentUploadResponse>)?.Data;

					if (data != null) {
						var uploadDefinition = new AttachmentUploadDefinition(filePath, new System.Uri (data.UploadUrl), fileSize, data.UploadHeaders.ToDictionary (k => k.Key, v => v.Value));

						if (AttachmentUploadJobFactory.CreateAttachmentUploadJob (uploadDefinition).Upload ().Successful) {
							report.Event.Metadata.Add (filename, data.ViewUrl);
						}
					}
				}
				catch {
					// ignore
				}
				}
			}
			catch (System.Exception ex)
			{
				Log.Error(ex);
			}
		}
		
		public static string LastCrashOutputFolder
		{
			get
			{
				return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "MelvoVio", "ProPresenter", "LastCrashData");
			}
		}

		public static bool HadCrashHappened ()
		{
			// True only when the folder exists and directly holds at least one file; subfolders
			// alone don't count.
			return Directory.Exists(LastCrashOutputFolder) && Directory.GetFiles(LastCrashOutputFolder).Length > 0;
		}
	}
}
