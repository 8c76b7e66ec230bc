using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Semver;
using Pro.Common.DataStore;
using Pro.Common.FileSystem;
using ProPresenter.DO.Workspaces;

#nullable enable

namespace ProPresenter.DO
{
	/// <summary>
	/// Central store of common file paths and folders
	/// </summary>
	public static class CommonPaths
	{

		#region Members

		private const string RVPostfix = "MelvoVio";
		private const string ProPostfix = "ProPresenter";

		private const string ManagedWorkspacesPostfix = "Workspaces";
		private const string LegacyLocalWorkspacesPostfix = "LocalWorkspaces";

		/// <summary>
		/// Name of folder containing the library
		/// </summary>
		public const string LibraryPostfix = "Libraries";

		/// <summary>
		/// Name of folder containing media files
		/// </summary>
		public const string MediaPostfix = "Media";

		/// <summary>
		/// Name of folder containing asset files
		/// </summary>
		private const string MediaAssetsPostfix = "Assets";

		/// <summary>
		/// Name of folder containing asset files
		/// </summary>
		private const string ProContentAssetsPostfix = "ProContent";

		/// <summary>
		/// Name of folder containing asset files
		/// </summary>
		private const string APlayAssetsPostfix = "APlay";

		/// <summary>
		/// Name of folder for checking for new media
		/// </summary>
		private const string MediaImportPostfix = "Import";

		/// <summary>
		/// Name of folder for media which has been imported
		/// </summary>
		private const string MediaImportedPostfix = "Imported";

		/// <summary>
		/// Name of folder for media which has been downloaded
		/// </summary>
		private const string MediaDownloadPostfix = "Downloads";

		/// <summary>
		/// Name of folder containing themes
		/// </summary>
		public const string ThemesPostfix = "Themes";

		/// <summary>
		/// Name of folder containing configurations
		/// </summary>
		public const string ConfigurationPostfix = "Configuration";

		/// <summary>
		/// Name of folder containing playlists
		/// </summary>
		public const string PlaylistPostfix = "Playlists";

		/// <summary>
		/// Name of folder containing playlist templates
		/// </summary>
		public const string TemplatesPostfix = "Templates";

		/// <summary>
		/// Name of folder containing presets
		/// </summary>
		public const string PresetsPostFix = "Presets";

		/// <summary>
		/// Name of sub-folder containing effect presets
		/// </summary>
		public const string EffectsPostFix = "Effect";

		/// <summary>
		/// Name of sub-folder containing transition presets
		/// </summary>
		public const string TransitionPostFix = "Transition";

		private const string RegistrationPostfix = "Registration";

		/// <summary>
		/// Name of folder containing preferences
		/// </summary>
		private const string PreferencesPostfix = "Preferences";

		/// <summary>
		/// Name of folder containing bible data
		/// </summary>
		private const string BiblesPostfix = "Bibles";

		/// <summary>
		/// Name of folder containing log files
		/// </summary>
		private const string LogsPostfix = "Logs";

		/// <summary>
		/// Name of folder containing crash reports
		/// </summary>
		private const string CrashReportsPostfix = "Crash Reports";

		private const string TempPostfix = "Temp";

		/// <summary>
		/// Name of folder containing the browser web cache
		/// </summary>
		private const string WebCachePostfix = "Web Cache";

		/// <summary>
		/// Name of folder containing the thumbnail cache
		/// </summary>
		private const string ThumbnailCachePostfix = "Thumbnail Cache";

		/// <summary>
		/// Name of folder containing the download cache
		/// </summary>
		private const string DownloadsPostfix = "Downloads";

		private const string ResiPostFix = "Resi";

		private static readonly string SystemWideStorage;

		private static readonly string UserSpecificStorage;

		private static readonly string UserSpecificLocalStorage;

		private static readonly string UserDocumentStorage;

		private static readonly string TempStorage;

		private static readonly string LegacyPathSettingsStorage;

		private static readonly string Pre21DefaultShowDirectory;

		private static readonly string Legacy21DefaultShowDirectory;

		private static readonly string PathSettingsStorage;

		/// <summary>
		/// Default Registration Location
		/// </summary>
		public static readonly string DefaultRegistration;

		/// <summary>
		/// Default Preferences Location
		/// </summary>
		public static readonly string DefaultPreferences;

		/// <summary>
		/// Default Bible Location
		/// </summary>
		public static readonly string DefaultBibles;

		/// <summary>
		/// Default Logs Location
		/// </summary>
		public static readonly string DefaultLogs;

		/// <summary>
		/// Default Crash Reports Location
		/// </summary>
		public static readonly string DefaultCrashReports;

		/// <summary>
		/// Default Temp folder
		/// </summary>
		public static readonly string DefaultTemp;

		/// <summary>
		/// Default Web Cache folder
		/// </summary>
		public static readonly string DefaultWebCache;

		/// <summary>
		/// Default Thumbnail Cache folder
		/// </summary>
		public static readonly string DefaultThumbnailCache;

		/// <summary>
		/// Default Download Cache folder
		/// </summary>
		public static readonly string DefaultDownloads;

		/// <summary>
		/// Default Resi Temp folder.
		/// </summary>
		public static readonly string DefaultResiTemp;

		/// <summary>
		/// The managed workspace parent directory.
		/// </summary>
		public static readonly string DefaultManagedWorkspaces;

		/// <summary>
		/// Default show directory
		/// </summary>
		public static readonly string DefaultShowDirectoryBase;

		/// <summary>
		/// Returns the deterministic store root for a managed local workspace.
		/// </summary>
		public static string ManagedWorkspacePath(Guid localId)
			=> Path.Combine(DefaultManagedWorkspaces, localId.ToString("D").ToLowerInvariant());

		private static bool _legacyHandoffComplete;

		public static string LegacyHandoffMarkerPath
			=> Path.Combine(DefaultManagedWorkspaces, "legacy-handoff-v1");

		/// <summary>
		/// The marker file is checked on each read until it is found; after that the cached true is
		/// returned without touching the disk.
		/// </summary>
		public static bool LegacyHandoffComplete
			=> _legacyHandoffComplete || (_legacyHandoffComplete = File.Exists(LegacyHandoffMarkerPath));

		public static string RegistryMigratedMarkerPath
			=> Path.Combine(DefaultManagedWorkspaces, "registry-v1.migrated");

		public static string NewWorkspaceRequestPath
			=> Path.Combine(UserSpecificStorage, ProPostfix, "open-new-workspace-on-next-launch");

		public static LegacyWorkspaceRegistrySnapshot? PendingLegacyRegistry { get; private set; }

		public static void SelectLegacyWorkspace(string path)
		{
			// Without a pending snapshot there is nothing to migrate, so the selection is ignored.
			if (PendingLegacyRegistry is { } snapshot)
			{
				PendingLegacyRegistry = LegacyWorkspaceMigration.Selecting(snapshot, path);
			}
		}

		public static bool WorkspacesMatchProjectedRegistry => _pathSettings.WorkspacesMatchProjectedRegistry;

		public static void ApplyRegistry(
			IReadOnlyList<(Guid LocalId, string Path, string Name, Guid? CloudId, string SchemaVersion, bool Available)> workspaces,
			Guid? activeLocalId,
			bool needsImport,
			long sequence)
		{
			lock (RegistryApplyGate)
			{
				// Registry snapshots can arrive out of order; a lower sequence than the last
				// applied one is dropped so an older snapshot never overwrites a newer one. An
				// equal sequence is applied again.
				if (sequence < _appliedRegistrySequence)
				{
					return;
				}

				// The sequence is recorded before the settings are touched, under the same gate,
				// so a concurrent call with an older sequence cannot slip in between.
				_appliedRegistrySequence = sequence;
				_pathSettings.ApplyRegistry(workspaces, activeLocalId, needsImport);
			}
		}

		public static long AppliedRegistrySequence
		{
			get
			{
				lock (RegistryApplyGate)
				{
					return _appliedRegistrySequence;
				}
			}
		}

		private static readonly PathSettings _pathSettings;
		private static readonly System.Threading.Lock RegistryApplyGate = new();
		private static long _appliedRegistrySequence;

		#endregion

		#region Properties

		/// <summary>
		/// Base folder containing the library
		/// </summary>
		public static string Base
		{
			get => _pathSettings.Base;
			set
			{
				// The base is changed first so that handlers of the notifications below already
				// read paths under the new base.
				_pathSettings.Base = value;
				OnPropertyChanged(LibraryPostfix);
				OnPropertyChanged(MediaPostfix);
				OnPropertyChanged("MediaAssets");
				OnPropertyChanged("MediaImport");
				OnPropertyChanged("MediaImported");
				OnPropertyChanged("MediaDownload");
				OnPropertyChanged(ThemesPostfix);
				OnPropertyChanged("EffectsPresets");
				OnPropertyChanged("Downloads");
				OnPropertyChanged(ConfigurationPostfix);

				/* When the base has changed. We need to re-evaluate all the static properties */
				RefreshAllCommonPaths();
				Pro.DO.Storage.RelativePath.NotifyShowRootUpdated();

				// BaseFolderChanged and the Base notification fire last, after the required paths
				// and relative-path root are already updated.
				BaseFolderChanged?.Invoke(value);
				OnPropertyChanged(nameof(Base));
			}
		}

		public static IWorkspaceCollection Workspaces => _pathSettings.Workspaces;

		/// <summary>
		/// Gets the registration folder
		/// </summary>
		public static string Registration { get; }

		/// <summary>
		/// Gets the preferences folder
		/// </summary>
		public static string Preferences => _pathSettings.Preferences;

		/// <summary>
		/// Gets the bibles folder
		/// </summary>
		public static string Bibles => _pathSettings.Bibles;
		/// <summary>
		/// Gets the library folder
		/// </summary>
		public static string Libraries => Path.Combine(Base, LibraryPostfix);

		/// <summary>
		/// Gets the Media folder
		/// </summary>
		public static string Media => Path.Combine(Base, MediaPostfix);

		/// <summary>
		/// Gets the media assets folder
		/// </summary>
		public static string MediaAssets => Path.Combine(Media, MediaAssetsPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the ProContent assets folder
		/// </summary>
		public static string ProContentAssets => Path.Combine(Media, ProContentAssetsPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the APlay assets folder
		/// </summary>
		public static string APlayAssets => Path.Combine(Media, APlayAssetsPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the media import folder
		/// </summary>
		public static string MediaImport => Path.Combine(Media, MediaImportPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the media imported folder
		/// </summary>
		public static string MediaImported => Path.Combine(Media, MediaImportedPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the media downloaded folder
		/// </summary>
		public static string MediaDownload => Path.Combine(Media, MediaDownloadPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the playlists folder
		/// </summary>
		public static string Playlists => Path.Combine(Base, PlaylistPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the playlist template folder
		/// </summary>
		public static string PlaylistTemplates => Path.Combine(Base, PlaylistPostfix, TemplatesPostfix) + Path.DirectorySeparatorChar;

		///  <summary>
		/// Gets the Themes folder
		/// </summary>
		public static string Themes => Path.Combine(Base, ThemesPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the effects preset folder
		/// </summary>
		public static string EffectsPresets => Path.Combine(Base, PresetsPostFix, EffectsPostFix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the workspace-relative transition preset directory.
		/// </summary>
		public static string TransitionPresetsRelative => Path.Combine(PresetsPostFix, TransitionPostFix);

		/// <summary>
		/// Gets the transition preset folder
		/// </summary>
		public static string TransitionPresets => Path.Combine(Base, TransitionPresetsRelative) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the configuration folder
		/// </summary>
		public static string Configuration => Path.Combine(Base, ConfigurationPostfix) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Gets the logs folder
		/// </summary>
		public static string Logs => DefaultLogs;

		/// <summary>
		/// Gets the crash reports folder
		/// </summary>
		public static string CrashReports => DefaultCrashReports;

		/// <summary>
		/// Gets the temporary data folder
		/// </summary>
		public static string Temp => DefaultTemp;

		/// <summary>
		/// Gets the folder holding the startup JIT profiles
		/// </summary>
		public static string JitProfiles => Path.Combine(LegacyPathSettingsStorage, "JIT Profiles");

		/// <summary>
		/// Gets the Web Cache folder
		/// </summary>
		public static string WebCache => _pathSettings.WebCache;

		/// <summary>
		/// Gets the Thumbnail Cache folder
		/// </summary>
		public static string ThumbnailCache => _pathSettings.ThumbnailCache;

		/// <summary>
		/// Gets the Downloads folder
		/// </summary>
		public static string Downloads => _pathSettings.Downloads;

		/// <summary>
		/// Gets the private folder holding the prepared NDI configuration
		/// </summary>
		public static string NdiConfig => Path.Combine(PathSettingsStorage, "NDI");

		/// <summary>
		/// Gets the current user's documents folder
		/// </summary>
		public static string DocumentsFolder => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

		/// <summary>
		/// Gets the current user's desktop folder
		/// </summary>
		public static string DesktopFolder => Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

		/// <summary>
		/// Gets the current user's videos folder
		/// </summary>
		public static string VideosFolder => Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);

		/// <summary>
		/// Required common paths
		/// </summary>
		public static string[] RequiredCommonPaths { get; private set; }

		#endregion

		static CommonPaths()
		{
			SystemWideStorage = @"/Library/Application Support";
			UserSpecificStorage = OperatingSystem.IsMacOS() ? @"/Library/Application Support" : Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			UserSpecificLocalStorage = OperatingSystem.IsMacOS() ? @"/Library/Application Support" : Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			UserDocumentStorage = OperatingSystem.IsMacOS() ? @"/Library/Documents" : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			TempStorage = OperatingSystem.IsMacOS() ? @"/Library/Caches" : Path.GetTempPath();

			// Preferences, bibles, logs, caches and temp all live under this folder; registration
			// and managed workspaces use PathSettingsStorage.
			LegacyPathSettingsStorage = Path.Combine(UserSpecificStorage, RVPostfix, ProPostfix);

			Pre21DefaultShowDirectory = OperatingSystem.IsMacOS()
				? Path.Combine(UserDocumentStorage, ProPostfix)
				: Path.Combine(UserSpecificLocalStorage, RVPostfix, ProPostfix, LibraryPostfix);

			Legacy21DefaultShowDirectory = OperatingSystem.IsMacOS()
				? Path.Combine(UserSpecificStorage, RVPostfix, ProPostfix)
				: Path.Combine(UserSpecificLocalStorage, RVPostfix, ProPostfix);

			PathSettingsStorage = Path.Combine(UserSpecificStorage, RVPostfix, ProPostfix);

			DefaultResiTemp = OperatingSystem.IsMacOS()
				? Path.Combine(TempStorage, ProPostfix)
				: Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), RVPostfix, ProPostfix, TempPostfix);

			DefaultRegistration = Path.Combine(PathSettingsStorage, RegistrationPostfix);
			Registration = DefaultRegistration;
			DefaultPreferences = Path.Combine(LegacyPathSettingsStorage, PreferencesPostfix);
			DefaultBibles = Path.Combine(LegacyPathSettingsStorage, BiblesPostfix);
			DefaultLogs = Path.Combine(LegacyPathSettingsStorage, LogsPostfix);
			DefaultCrashReports = Path.Combine(LegacyPathSettingsStorage, CrashReportsPostfix);
			DefaultTemp = Path.Combine(LegacyPathSettingsStorage, TempPostfix);
			DefaultWebCache = Path.Combine(LegacyPathSettingsStorage, WebCachePostfix);
			DefaultThumbnailCache = Path.Combine(LegacyPathSettingsStorage, ThumbnailCachePostfix);
			DefaultDownloads = Path.Combine(LegacyPathSettingsStorage, DownloadsPostfix);

			DefaultManagedWorkspaces = Path.Combine(PathSettingsStorage, ManagedWorkspacesPostfix);
			// A new random id on every start, so without a saved or runtime base each launch
			// points at a different, new managed workspace folder.
			DefaultShowDirectoryBase = Path.Combine(DefaultManagedWorkspaces, Guid.NewGuid().ToString("D").ToLowerInvariant());

			_pathSettings = new PathSettings(PathSettingsStorage);

			RefreshAllCommonPaths();
		}

		public static event Action<string> PropertyChanged;
		public static event Action<string> BaseFolderChanged;
		private static void OnPropertyChanged(string propertyName)
			=> PropertyChanged?.Invoke(propertyName);

		public static void UpdateSettingsFile() => _pathSettings.UpdateSettingsFile();

		private static void RefreshAllCommonPaths()
		{
			// Media sub-folders are required only once a runtime base has been set; before that
			// Base may still be a default that is not meant to be created.
			string[] resiPaths = _pathSettings.HasRuntimeBase ? [
				MediaAssets,
				ProContentAssets,
				APlayAssets,
				MediaImport,
				MediaImported,
				MediaDownload
			] : [];

			var required = new List<string>
			{
				Registration,
				Preferences,
				Bibles

			};

			required.AddRange(resiPaths);

			required.Add(Logs);
			required.Add(CrashReports);
			required.Add(Temp);
			required.Add(WebCache);
			required.Add(ThumbnailCache);
			required.Add(Downloads);

			required.Add(DesktopFolder);
			required.Add(VideosFolder);


			RequiredCommonPaths = required.ToArray();
		}

		public static string InstallLocation
		{
			get
			{
				var exe = System.Reflection.Assembly.GetEntryAssembly();
				if (exe == null) 
					return string.Empty;

				// GetDirectoryName can return null for a location without a directory; the
				// fallback resolves against the current directory.
				return Path.GetFullPath(Path.GetDirectoryName(exe?.Location) ?? string.Empty);
			}
		}

		#region PathSettings

		private sealed class PathSettings : StoreBase
		{
			public const string SettingsFile = "PathSettings.proPaths";

			private string? _runtimeBase;
			private readonly List<string> _unreadableCloudPaths = [];
			private IReadOnlyCollection<Guid>? _projectedLocalIds;

			public PathSettings(string baseDirectory) : base(Path.Combine(baseDirectory, SettingsFile), true, true)
			{
				RegisterCustomType<IWorkspace>(Workspace.Encode, DecodeWorkspace);
				RegisterListType<IWorkspace, WorkspaceCollection>((workspace, collection) => collection.Add(workspace), true);
				// Captured during construction, before Workspaces is assigned, so the snapshot
				// reads the persisted list rather than the live collection.
				PendingLegacyRegistry = LegacyWorkspaceMigration.OfferedSnapshot(LegacyHandoffComplete, CaptureLegacyRegistrySnapshot);
				Workspaces = new WorkspaceCollection();
			}

			public string Preferences
			{
				get => GetValue(PreferencesPostfix, DefaultPreferences)!;
				set => SetValue(PreferencesPostfix, value);
			}

			public string Bibles
			{
				get => GetValue(BiblesPostfix, DefaultBibles)!;
				set => SetValue(BiblesPostfix, value);
			}


			public string Base
			{
				// The runtime base set through the setter wins; otherwise, once the legacy handoff
				// marker exists, the persisted "Base" is ignored and the fresh per-process managed
				// workspace path is used. Any extended-length path prefix is stripped either way,
				// so callers compare and combine plain paths.
				get => (_runtimeBase ?? (LegacyHandoffComplete ? DefaultShowDirectoryBase : GetValue("Base", DefaultShowDirectoryBase)!)).RemoveExtendedPathPrefix();
				set => _runtimeBase = value.RemoveExtendedPathPrefix();
			}

			public bool HasRuntimeBase => _runtimeBase != null;

			public WorkspaceCollection Workspaces { get; }

			public string WebCache
			{
				get => GetValue("WebCache", DefaultWebCache)!;
				set => SetValue("WebCache", value);
			}

			public string ThumbnailCache
			{
				get => GetValue("ThumbnailCache", DefaultThumbnailCache)!;
				set => SetValue("ThumbnailCache", value);
			}

			public string Downloads
			{
				get => GetValue("Downloads", DefaultDownloads)!;
				set => SetValue("Downloads", value);
			}

			/// <summary>
			/// True only when a non-empty projection exists and the non-cloud workspaces hold
			/// exactly the projected local ids, compared by count and membership.
			/// </summary>
			public bool WorkspacesMatchProjectedRegistry => _projectedLocalIds is { Count: > 0 } expected
				&& Workspaces.Where(workspace => workspace.WorkspaceType != WorkspaceType.Cloud).Select(workspace => workspace.LocalId).ToArray() is { Length: var count } localIds
				&& count == expected.Count
				&& expected.All(localId => localIds.Contains(localId));

			public void ApplyRegistry(
				IReadOnlyList<(Guid LocalId, string Path, string Name, Guid? CloudId, string SchemaVersion, bool Available)> workspaces,
				Guid? activeLocalId,
				bool needsImport)
			{
				// While the registry still needs an import its contents are not authoritative, so
				// the current workspaces and the projected id list are left unchanged.
				if (needsImport)
				{
					return;
				}

				// Recorded even when the list is empty; an empty projection makes
				// WorkspacesMatchProjectedRegistry report false rather than a trivial match.
				_projectedLocalIds = workspaces.Select(entry => entry.LocalId).ToArray();

				var claimed = new HashSet<IWorkspace>();
				foreach (var entry in workspaces)
				{
					// Each existing workspace may be matched only once, so duplicate local ids in
					// the registry produce separate entries instead of two rows updating the same
					// workspace.
					var match = Workspaces.FirstOrDefault(candidate => candidate.LocalId == entry.LocalId && !claimed.Contains(candidate));
					var type = entry.CloudId is null ? WorkspaceType.Local : WorkspaceType.Cloud;
					// A blank or unparsable schema version yields null; an existing workspace then
					// keeps its current minimum version, and a new one gets the current data model
					// version.
					var version = !string.IsNullOrWhiteSpace(entry.SchemaVersion)
						&& SemVersion.TryParse(entry.SchemaVersion, SemVersionStyles.Any, out var parsedVersion)
						? parsedVersion : null;
					IWorkspace workspace;
					if (match is { } existing)
					{
						workspace = existing;
						if (version is not null)
						{
							workspace.MinimumRequiredAppVersion = version;
						}
						workspace.LocalId = entry.LocalId;
						workspace.Path = entry.Path;
						workspace.Name = entry.Name;
						workspace.CloudId = entry.CloudId;
						workspace.WorkspaceType = type;
						// Size and last-modified values are cleared for local workspaces, so
						// figures left from an earlier cloud state do not linger.
						if (type == WorkspaceType.Local)
						{
							workspace.WorkspaceSizeInBytes = null;
							workspace.LastModified = null;
						}
					}
					else
					{
						workspace = Workspaces.Add(entry.Name, entry.Path, type, version ?? Workspace.CurrentDataModelVersion, entry.CloudId, null);
						workspace.LocalId = entry.LocalId;
					}
					workspace.IsUnavailable = !entry.Available;
					Workspaces.SetActive(workspace, activeLocalId == entry.LocalId);
					claimed.Add(workspace);
				}

				// Iterates over a copy because Remove changes the collection. Unclaimed cloud
				// workspaces are only deactivated and kept; unclaimed local ones are removed,
				// since the registry is the source for local entries.
				foreach (var extra in Workspaces.ToArray())
				{
					if (claimed.Contains(extra))
					{
						continue;
					}

					if (extra.WorkspaceType == WorkspaceType.Cloud)
					{
						Workspaces.SetActive(extra, false);
					}
					else
					{
						Workspaces.Remove(extra);
					}
				}
			}

			private LegacyWorkspaceRegistrySnapshot CaptureLegacyRegistrySnapshot()
			{
				// Cloud workspaces are excluded; only local entries are offered for migration. A
				// missing persisted list gives an empty snapshot.
				var workspaces = (HasPersistedValue(ManagedWorkspacesPostfix) ? GetValue<WorkspaceCollection>(ManagedWorkspacesPostfix, [])! : [])
					.Where(workspace => workspace.WorkspaceType != WorkspaceType.Cloud)
					.ToArray();
				var activeWorkspace = workspaces.FirstOrDefault(workspace => workspace.Active);
				// Selection order: a persisted "Base" first, then the active workspace from a
				// persisted list, and only when neither was saved a default show directory from
				// the older layouts.
				var selectedPath = HasPersistedValue("Base") ? GetValue("Base", DefaultShowDirectoryBase)!
					: HasPersistedValue(ManagedWorkspacesPostfix) ? activeWorkspace?.Path
					: LegacyWorkspaceMigration.UnsavedDefaultShowDirectory([Pre21DefaultShowDirectory, Legacy21DefaultShowDirectory]);
				// A path that belonged to a cloud row that failed to decode is not offered as the
				// selection.
				if (selectedPath is not null && _unreadableCloudPaths.Any(path => path.IsPathEqual(selectedPath)))
				{
					selectedPath = null;
				}
				var entries = workspaces.Select(ToLegacyEntry).ToArray();
				return new LegacyWorkspaceRegistrySnapshot(entries, selectedPath, activeWorkspace is null ? null : ToLegacyEntry(activeWorkspace));
			}

			private static LegacyWorkspaceRegistryEntry ToLegacyEntry(IWorkspace workspace)
				=> new(workspace.Path, workspace.Name, workspace.CloudId, workspace.MinimumRequiredAppVersion.ToString());

			private IWorkspace DecodeWorkspace(string json)
			{
				try
				{
					return DO.Workspaces.Workspace.Decode(json);
				}
				catch
				{
					// The path of an undecodable cloud row is remembered before rethrowing, so the
					// snapshot capture can exclude it.
					if (LegacyWorkspaceMigration.CloudRowPath(json) is { } path)
					{
						_unreadableCloudPaths.Add(path);
					}
					throw;
				}
			}
		}
		#endregion

		public readonly record struct LegacyWorkspaceRegistryEntry(
			string Path,
			string Name,
			Guid? CloudId,
			string SchemaVersion);

		public readonly record struct LegacyWorkspaceRegistrySnapshot(
			IReadOnlyList<LegacyWorkspaceRegistryEntry> Workspaces,
			string? SelectedPath,
			LegacyWorkspaceRegistryEntry? Selected);
	}
}
