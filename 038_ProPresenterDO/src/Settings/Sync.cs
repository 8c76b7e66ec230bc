/*
 * Keeps sync preferences in one shared instance that is backed by a preferences file, and exposes
 * each setting as a typed property. The base store's GetValue reads a value by key, falling back
 * to the default given in the call, and SetValue writes it. Each setter stores the value first and
 * then raises a change notification for that property. Nullable ids are stored as -1 when they
 * have no value. The int? converter and the two enum types are registered in the constructor,
 * before any property can be read.
 */
using System.IO;
using Pro.Common.DataStore;

namespace ProPresenter.DO.Settings
{
    public class Sync : StoreBase, ISync
	{
        #region Private Fields


		/// <summary>
		/// The constructor joins this name onto the preferences directory to build the path of the
		/// backing store.
		/// </summary>
		private const string SettingsFile = "SyncPreferences.proPref";
		/// <summary>
		/// Created once when the type initialises. The constructor is private, so Settings is the
		/// only way to reach this store.
		/// </summary>
		private static readonly Sync _settings = new Sync();

		#endregion

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="Sync"/> class.
		/// </summary>
		private Sync() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
		{
			// Writes null as "-1" and reads any text that does not parse as -1. For example, "42"
			// reads back as 42, and "abc" or "-1" both read back as -1, not null.
			RegisterCustomType<int?>(v => v?.ToString() ?? "-1", v =>
			{
				if (!int.TryParse(v, out int result))
					result = -1;

				return result;
			});

			// Registers both enum types with the store so the FirstSyncActionType and
			// FirstSyncMergeType properties can be saved and loaded.
			RegisterEnumType<FirstSyncActionType>();
			RegisterEnumType<FirstSyncMergeType>();
        }

		#endregion

		#region Instance

		/// <summary>
		///		Gets the settings.
		/// </summary>
		public static Sync Settings => _settings;

		#endregion

		#region Properties

		/// <summary>
		/// The trailing ?? turns a null from the store into an empty string, so callers of these
		/// string getters never receive null.
		/// </summary>
		public string AccessToken { 
			get => GetValue("AccessToken", string.Empty) ?? string.Empty;
			set { SetValue("AccessToken", value); OnPropertyChanged(nameof(AccessToken)); }
		}

		public string AccessTokenSecret { 
			get => GetValue("AccessTokenSecret", string.Empty) ?? string.Empty;
			set { SetValue("AccessTokenSecret", value); OnPropertyChanged(nameof(AccessTokenSecret)); }
		}

		public string AuthorizationInfoHash { 
			get => GetValue("AuthorizationInfoHash", string.Empty) ?? string.Empty;
			set { SetValue("AuthorizationInfoHash", value); OnPropertyChanged(nameof(AuthorizationInfoHash)); }
		}

		public string LastSyncDateTime { 
			get => GetValue("LastSyncDateTime", string.Empty) ?? string.Empty;
			set { SetValue("LastSyncDateTime", value); OnPropertyChanged(nameof(LastSyncDateTime)); }
		}

		/// <summary>
		/// -1 marks an empty id. The setter writes -1 for null, and the getter turns a stored -1
		/// back into null. Assigning -1 explicitly therefore also reads back as null.
		/// </summary>
		public int? AccountID { 
			get { var value = GetValue("AccountID", -1); return value == -1 ? null : value; }
			set { SetValue("AccountID", value ?? -1); OnPropertyChanged(nameof(AccountID)); }
		}

		public int? CollectionID { 
			get { var value = GetValue("CollectionID", -1); return value == -1 ? null : value; }
			set { SetValue("CollectionID", value ?? -1); OnPropertyChanged(nameof(CollectionID)); }
		}

		public int? ApplicationID { 
			get { var value = GetValue("ApplicationID", -1); return value == -1 ? null : value; }
			set { SetValue("ApplicationID", value ?? -1); OnPropertyChanged(nameof(ApplicationID)); }
		}

		public string LocalSyncSource { 
			get => GetValue("LocalSyncSource", string.Empty) ?? string.Empty;
			set { SetValue("LocalSyncSource", value); OnPropertyChanged(nameof(LocalSyncSource)); }
		}

		/// <summary>
		/// The local-sync flags read as false when their key is absent.
		/// </summary>
		public bool LocalSyncIncludeLibraryDoc { 
			get => GetValue("LocalSyncIncludeLibraryDoc", false);
			set { SetValue("LocalSyncIncludeLibraryDoc", value); OnPropertyChanged(nameof(LocalSyncIncludeLibraryDoc)); }
		}

		public bool LocalSyncIncludePlaylists { 
			get => GetValue("LocalSyncIncludePlaylists", false);
			set { SetValue("LocalSyncIncludePlaylists", value); OnPropertyChanged(nameof(LocalSyncIncludePlaylists)); }
		}

		public bool LocalSyncIncludeTemplates { 
			get => GetValue("LocalSyncIncludeTemplates", false);
			set { SetValue("LocalSyncIncludeTemplates", value); OnPropertyChanged(nameof(LocalSyncIncludeTemplates)); }
		}

		public bool LocalSyncIncludeMedia { 
			get => GetValue("LocalSyncIncludeMedia", false);
			set { SetValue("LocalSyncIncludeMedia", value); OnPropertyChanged(nameof(LocalSyncIncludeMedia)); }
		}

		public bool LocalSyncIncludeUserData { 
			get => GetValue("LocalSyncIncludeUserData", false);
			set { SetValue("LocalSyncIncludeUserData", value); OnPropertyChanged(nameof(LocalSyncIncludeUserData)); }
		}

		public bool LocalSyncDown { 
			get => GetValue("LocalSyncDown", false);
			set { SetValue("LocalSyncDown", value); OnPropertyChanged(nameof(LocalSyncDown)); }
		}

		public bool LocalSyncUp { 
			get => GetValue("LocalSyncUp", false);
			set { SetValue("LocalSyncUp", value); OnPropertyChanged(nameof(LocalSyncUp)); }
		}

		public bool ReplaceFiles { 
			get => GetValue("ReplaceFiles", false);
			set { SetValue("ReplaceFiles", value); OnPropertyChanged(nameof(ReplaceFiles)); }
		}

		/// <summary>
		/// This flag defaults to true, unlike the other local options around it.
		/// </summary>
		public bool AllowMultipleTransfer { 
			get => GetValue("AllowMultipleTransfer", true);
			set { SetValue("AllowMultipleTransfer", value); OnPropertyChanged(nameof(AllowMultipleTransfer)); }
		}

		public bool PreventUploads { 
			get => GetValue("PreventUploads", false);
			set { SetValue("PreventUploads", value); OnPropertyChanged(nameof(PreventUploads)); }
		}

		/// <summary>
		/// Every cloud-sync include flag defaults to true when its key is absent.
		/// </summary>
		public bool CloudSyncIncludeLibraryDoc { 
			get => GetValue("CloudSyncIncludeLibraryDoc", true);
			set { SetValue("CloudSyncIncludeLibraryDoc", value);
				// Turning the library document off also turns playlists off. This goes through the
				// playlists property, so its notification fires before this one. Turning the
				// document on leaves the playlists flag unchanged.
				if (!value)
					CloudSyncIncludeLibraryPlaylists = value;
				OnPropertyChanged(nameof(CloudSyncIncludeLibraryDoc)); }
		}

		public bool CloudSyncIncludeLibraryPlaylists { 
			get => GetValue("CloudSyncIncludeLibraryPlaylists", true);
			set { SetValue("CloudSyncIncludeLibraryPlaylists", value); OnPropertyChanged(nameof(CloudSyncIncludeLibraryPlaylists)); }
		}

		public bool CloudSyncIncludeMedia { 
			get => GetValue("CloudSyncIncludeMedia", true);
			set { SetValue("CloudSyncIncludeMedia", value); OnPropertyChanged(nameof(CloudSyncIncludeMedia)); }
		}

		public bool CloudSyncIncludeAudio { 
			get => GetValue("CloudSyncIncludeAudio", true);
			set { SetValue("CloudSyncIncludeAudio", value); OnPropertyChanged(nameof(CloudSyncIncludeAudio)); }
		}

		public bool CloudSyncIncludeTemplates { 
			get => GetValue("CloudSyncIncludeTemplates", true);
			set { SetValue("CloudSyncIncludeTemplates", value); OnPropertyChanged(nameof(CloudSyncIncludeTemplates)); }
		}

		public bool CloudSyncIncludeSupportFiles { 
			get => GetValue("CloudSyncIncludeSupportFiles", true);
			set { SetValue("CloudSyncIncludeSupportFiles", value); OnPropertyChanged(nameof(CloudSyncIncludeSupportFiles)); }
		}

		/// <summary>
		/// Reads false until a value has been stored under this key.
		/// </summary>
		public bool SetupFinished { 
			get => GetValue("SetupFinished", false);
			set { SetValue("SetupFinished", value); OnPropertyChanged(nameof(SetupFinished)); }
		}

		/// <summary>
		/// Falls back to Merge when nothing is stored.
		/// </summary>
		public FirstSyncActionType FirstSyncActionType { 
			get => GetValue("FirstSyncActionType", FirstSyncActionType.Merge);
			set { SetValue("FirstSyncActionType", value); OnPropertyChanged(nameof(FirstSyncActionType)); }
		}

		/// <summary>
		/// Falls back to TakeLatest when nothing is stored.
		/// </summary>
		public FirstSyncMergeType FirstSyncMergeType { 
			get => GetValue("FirstSyncMergeType", FirstSyncMergeType.TakeLatest);
			set { SetValue("FirstSyncMergeType", value); OnPropertyChanged(nameof(FirstSyncMergeType)); }
		}

		#endregion
	}
}
