/*
 * Copies library documents, playlists, templates and media between local data folders and a shared
 * server folder, in the direction chosen by SyncMode. Update checks the settings and creates one
 * NetworkUtils for the server root. A pass then points that object at each client/server folder
 * pair in turn and keeps the first failure in strResult. An access-denied failure leads to one
 * login and a repeat of the pass under the impersonated account. Flagged files are merged
 * (playlists), committed directly or offered in a dialog, and in-app documents are then reloaded.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Plugin;
using ProPresenter.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Security.Principal;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Callers set ServerPath, SyncMode, the category flags and the placement properties before
	/// calling Update. All pass state lives in instance fields, so one instance should run one sync
	/// at a time.
	/// </summary>
	public class RVServerSyncHelper
	{
		#region Private Member Variables

		/// <summary>
		/// Every server media folder sits under this subfolder of ServerPath. For example, a
		/// ServerPath ending in a backslash gives ServerPath + "__Media\Video" for video.
		/// </summary>
		private const string MEDIAFOLDER = "__Media";

		/// <summary>
		/// Written only through the ServerPath setter, so a non-empty value always ends in a
		/// backslash.
		/// </summary>
		private string _serverPath;
		/// <summary>
		/// Filled from NetworkUtils after a pass, then copied entry by entry into
		/// AvailableClientFiles and AvailableServerFiles.
		/// </summary>
		private List<MoveFileDetail> lstClientFilestoUpdate;
		private List<MoveFileDetail> lstServerFilestoUpdate;

		/// <summary>
		/// Rebuilt by each Commit from the Selected lists. The client list also feeds ReloadData
		/// once the commit succeeds.
		/// </summary>
		private List<MoveFileDetail> lstFilestoCommitOnClientDirectory;
		private List<MoveFileDetail> lstFilestoCommitOnServerDirectory;

		/// <summary>
		/// True only while Login's impersonation is active. The pass methods also use it as the
		/// guard that allows at most one login prompt per pass. The exit paths in this class call
		/// context.Undo and then reset it.
		/// </summary>
		private bool blUserChanged;
		/// <summary>
		/// Set by Login. It is meaningful only while blUserChanged is true.
		/// </summary>
		private WindowsImpersonationContext context;
		/// <summary>
		/// Replaced by Update and again by Commit. Before each directory operation, its
		/// ClientDirectoryPath and ServerDirectoryPath are rewritten, so each call works on the
		/// pair set just before it.
		/// </summary>
		private NetworkUtils objNetworkUtils;

		/// <summary>
		/// Filters for NetworkUtils, filled once by the static constructor. Several of them are
		/// lists of file names or extensions joined with semicolons.
		/// </summary>
		private static string PROPSFILES;
		private static string IMAGEFILES;
		private static string VIDEOFILES;
		private static string AUDIOFILES;
		private static string LIBRARY_PLAYLIST_FILE;
		private static string MEDIAAUDIOPLAYLIST;

		#endregion

		#region Public Properties

		/// <summary>
		/// ParentWindow owns the login dialog. PlacementTarget, Placement and PopupAnimation are
		/// copied onto the modified-files popup.
		/// </summary>
		public Window ParentWindow { get; set; }
		public UIElement PlacementTarget { get; set; }
		public PlacementMode Placement { get; set; }
		public PopupAnimation PopupAnimation { get; set; }

		/// <summary>
		/// None makes ValidateAll fail, so Update returns without syncing anything.
		/// </summary>
		public RVServerSyncMode SyncMode { get; set; }

		/// <summary>
		/// Each flag decides which folder pairs a pass visits. SyncPlaylists also covers the props,
		/// masks and announcements files, and it turns on playlist merging and document reloads.
		/// SyncTemplates turns on the template reload.
		/// </summary>
		public bool SyncLibrary { get; set; }
		public bool SyncPlaylists { get; set; }
		public bool SyncTemplates { get; set; }
		public bool SyncMedia { get; set; }
		/// <summary>
		/// When true, flagged files are committed without asking. When false, the user picks them
		/// in a dialog. The flag is also passed to most NetworkUtils calls in the passes.
		/// </summary>
		public bool ReplaceFiles { get; set; }

		/// <summary>
		/// The setter stores the value with a trailing backslash, so "X" becomes "X\" and "X\"
		/// stays unchanged. The server path properties below then combine subfolders onto it
		/// directly.
		/// </summary>
		public string ServerPath
		{
			get
			{
				return this._serverPath;
			}
			set
			{
				this._serverPath = NormalizePath(value);
			}
		}
		/// <summary>
		/// Cleared by Update and filled after a pass. ComparePlaylist removes merged playlists from
		/// these lists before anything is committed or shown in the dialog.
		/// </summary>
		public List<MoveFileDetail> AvailableServerFiles { get; set; }
		public List<MoveFileDetail> AvailableClientFiles { get; set; }

		/// <summary>
		/// The files Commit writes. With ReplaceFiles they are the Available lists themselves.
		/// Otherwise they are whatever the dialog returned.
		/// </summary>
		public List<MoveFileDetail> SelectedServerFiles { get; set; }
		public List<MoveFileDetail> SelectedClientFiles { get; set; }

		/// <summary>
		/// Each library folder gets its own server subfolder under __Documents, named after the
		/// library's Name.
		/// </summary>
		private string ServerLibraryDocumentPath
		{
			get
			{
				return Path.Combine(this.ServerPath, "__Documents");
			}
		}

		private string ServerImagePath
		{
			get
			{
				return Path.Combine(this.ServerPath, MEDIAFOLDER, "Images");
			}
		}

		private string ServerImportedImagePath
		{
			get
			{
				return Path.Combine(this.ServerPath, MEDIAFOLDER, "ImportedImages");
			}
		}

		private string ServerVideoPath
		{
			get
			{
				return Path.Combine(this.ServerPath, MEDIAFOLDER, "Video");
			}
		}

		private string ServerPDFPath
		{
			get
			{
				return Path.Combine(this.ServerPath, MEDIAFOLDER, "PDF");
			}
		}

		private string ServerAudioPath
		{
			get
			{
				return Path.Combine(this.ServerPath, MEDIAFOLDER, "Audio");
			}
		}

		private string ServerTemplatePath
		{
			get
			{
				return Path.Combine(this.ServerPath, "__Templates");
			}
		}

		private string ServerAlternateTemplatePath
		{
			get
			{
				return Path.Combine(this.ServerPath, "__Templates_Alt");
			}
		}

		private string ServerPropsMessagesPath
		{
			get
			{
				return Path.Combine(this.ServerPath, "__User_Data");
			}
		}

		private string ServerPlaylistPath
		{
			get
			{
				return Path.Combine(this.ServerPath, "__Playlist_Data");
			}
		}

		/// <summary>
		/// The current thread's principal must implement IRVSession. With the "as" cast, any other
		/// principal gives null, and the property access then throws.
		/// </summary>
		private string ClientImagePath
		{
			get
			{
				var currentSession = Thread.CurrentPrincipal as IRVSession;
				return Path.Combine(currentSession.ProPreferences.General.MediaRepositoryPath, "Images");
			}
		}

		/// <summary>
		/// Unlike the other client media paths, this reads MediaRepositoryPath from
		/// RVPreferencesGeneral.GetInstance() rather than from the session.
		/// </summary>
		private string ClientImportedImagePath
		{
			get
			{
				return Path.Combine(RVPreferencesGeneral.GetInstance().MediaRepositoryPath, "ImportedImages");
			}
		}

		private string ClientVideoPath
		{
			get
			{
				var currentSession = Thread.CurrentPrincipal as IRVSession;
				return Path.Combine(currentSession.ProPreferences.General.MediaRepositoryPath, "Video");
			}
		}

		private string ClientPDFPath
		{
			get
			{
				var currentSession = Thread.CurrentPrincipal as IRVSession;
				return Path.Combine(currentSession.ProPreferences.General.MediaRepositoryPath, "PDF");
			}
		}

		private string ClientAudioPath
		{
			get
			{
				var currentSession = Thread.CurrentPrincipal as IRVSession;
				return Path.Combine(currentSession.ProPreferences.General.MediaRepositoryPath, "Audio");
			}
		}

		private string ClientTemplatePath
		{
			get
			{
				return GarroNexDataFolders.Instance.TemplatesPath;
			}
		}

		private string ClientAlternateTemplatePath
		{
			get
			{
				// The alternate templates are synced as the whole folder that holds the RALVAVIA
				// template file.
				return System.IO.Path.GetDirectoryName(GarroNexDataFolders.Instance.RalvaviaTemplatePath);
			}
		}

		/// <summary>
		/// Props/messages files and media/audio playlist files both live here. Two pairs in each
		/// pass point at this folder, each with a different filter.
		/// </summary>
		private string ClientPlaylistAudioMessagePath
		{
			get
			{
				return GarroNexDataFolders.Instance.ProAppData;
			}
		}


		#endregion

		#region Events

		/// <summary>
		/// FileCopyFinished relays NetworkUtils progress through UpdateProgress. SyncStarted and
		/// SyncStopped bracket each pass and each commit. UpdateMessage carries status text.
		/// </summary>
		public event NetworkUtils.FileCopyHandler FileCopyFinished;
		public event Action SyncStarted;
		public event Action SyncStopped;
		public event Action<string> UpdateMessage;
		#endregion

		#region Constructor

		/// <summary>
		/// Runs once per process. For example, a filter such as "*.jpg;*.png" becomes ".jpg;.png"
		/// once the wildcards are stripped. PROPSFILES holds three bare file names and
		/// MEDIAAUDIOPLAYLIST holds two, joined with semicolons.
		/// </summary>
		static RVServerSyncHelper()
		{
			LIBRARY_PLAYLIST_FILE = RVFileExtensions.PRO6PL;
			PROPSFILES = String.Format("{0};{1};{2}", Path.GetFileName(GarroNexDataFolders.Instance.PropDocumentPath), Path.GetFileName(GarroNexDataFolders.Instance.MaskDocumentPath), Path.GetFileName(GarroNexDataFolders.Instance.AnnouncementsPath));
			MEDIAAUDIOPLAYLIST = String.Format("{0};{1}", Path.GetFileName(GarroNexDataFolders.Instance.MediaPlaylistPath), Path.GetFileName(GarroNexDataFolders.Instance.AudioPlaylistPath));
			IMAGEFILES = RVFilterString.PictureFileExtensions.Replace("*", string.Empty);
			VIDEOFILES = RVFilterString.VideoFileExtensions.Replace("*", string.Empty);
			AUDIOFILES = RVFilterString.AudioFileExtensions.Replace("*", string.Empty);
		}

		/// <summary>
		/// The Available lists start empty so Update can clear them. The Selected lists stay null
		/// until a commit path assigns them.
		/// </summary>
		public RVServerSyncHelper()
		{
			this.Initialize();
		}

		#endregion

		#region Initialize

		private void Initialize()
		{
			this.AvailableClientFiles = new List<MoveFileDetail>();
			this.AvailableServerFiles = new List<MoveFileDetail>();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Appends a backslash only when one is missing, so normalizing the same path twice gives
		/// the same result.
		/// </summary>
		private string NormalizePath(string path)
		{
			if (!path.EndsWith(@"\"))
				return path + @"\";
			return path;
		}

		/// <summary>
		/// An empty path and a path without a trailing backslash each show one message, and the
		/// empty case is checked first. SyncMode None fails without any message.
		/// </summary>
		private bool ValidateAll()
		{
			bool blReturn = true;

			if (String.IsNullOrEmpty(this.ServerPath))
			{
				LocalizationSettings.CurrentSetting.MessageBoxService.Show("INVALID_DIRECTORY", "ERROR", MessageBoxButton.OK, MessageBoxImage.Stop);
				blReturn = false;
			}
			else if (this.ServerPath.EndsWith(@"\") == false)
			{
				LocalizationSettings.CurrentSetting.MessageBoxService.Show("CHECK_DIRECTORY_PATH", "SERVERSYNC", MessageBoxButton.OK, MessageBoxImage.Warning);
				blReturn = false;
			}

			if (this.SyncMode == RVServerSyncMode.None)
			{
				blReturn = false;
			}

			return blReturn;
		}

		/// <summary>
		/// Acts only when the path is not already a search path, so repeated Updates add no
		/// duplicates. Directory.CreateDirectory does nothing when the folder already exists.
		/// </summary>
		private void AddPathInSearchMedia(string directoryPath)
		{
			RVPreferencesGeneral generalPreferences = RVPreferences.GetInstance().General;
			if (!generalPreferences.MediaFileSearchPaths.Contains(directoryPath))
			{
				Directory.CreateDirectory(directoryPath);
				generalPreferences.MediaFileSearchPaths.Add(directoryPath);
			}
		}

		/// <summary>
		/// Makes sure the Video, Audio and Images folders of the media repository exist and are
		/// search paths before files are synced into them.
		/// </summary>
		private void AddMediaManagePathInSearchMedia()
		{
			string directoryPath = Path.Combine(RVPreferences.GetInstance().General.MediaRepositoryPath, "Video");
			AddPathInSearchMedia(directoryPath);

			directoryPath = Path.Combine(RVPreferences.GetInstance().General.MediaRepositoryPath, "Audio");
			AddPathInSearchMedia(directoryPath);

			directoryPath = Path.Combine(RVPreferences.GetInstance().General.MediaRepositoryPath, "Images");
			AddPathInSearchMedia(directoryPath);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Any impersonation left from an earlier run is undone first, so validation and the new
		/// pass start under the user's own account. None cannot reach the switch, because
		/// ValidateAll rejects it.
		/// </summary>
		public void Update()
		{
			if (this.blUserChanged)
			{
				context.Undo();
				this.blUserChanged = false;
			}

			if (!this.ValidateAll())
				return;

			this.objNetworkUtils = new NetworkUtils(this.ServerPath.Trim());
			this.AvailableClientFiles.Clear();
			this.AvailableServerFiles.Clear();

			AddMediaManagePathInSearchMedia();

			switch (this.SyncMode)
			{
				case RVServerSyncMode.UpdateServer:
					this.UpdateAndCommitServer();
					break;
				case RVServerSyncMode.UpdateClient:
					this.UpdateAndCommitClient();
					break;
				case RVServerSyncMode.UpdateBoth:
					this.UpdateAndCommitServerClient();
					break;
			}

			string path1 = this.objNetworkUtils.ServerDirectoryPath;
		}

		/// <summary>
		/// After a clean two-way pass, this reloads documents for the files NetworkUtils reports in
		/// NewFilesToCopy. It then gathers modified files from both sides. If there is nothing to
		/// commit, the impersonation is undone right here, because Commit will not run.
		/// </summary>
		private void UpdateAndCommitServerClient()
		{
			this.InitiateUpdateProgress();
			this.SynchronizeServerClient();
			this.EndUpdateProgress();

			// strResult holds the first failure among the pass's directory operations, or success
			// when none failed, as explained in the sync methods.
			if (this.strResult == Constants.Success)
			{
				ReloadData(this.objNetworkUtils.NewFilesToCopy, this.SyncPlaylists, this.SyncTemplates);

				lstServerFilestoUpdate = this.objNetworkUtils.ServerFilestobeModified;

				if (lstServerFilestoUpdate != null && lstServerFilestoUpdate.Count > 0)
					foreach (var moveFile in lstServerFilestoUpdate)
						this.AvailableServerFiles.Add(moveFile);

				lstClientFilestoUpdate = this.objNetworkUtils.ClientFilestobeModified;

				if (lstClientFilestoUpdate != null && lstClientFilestoUpdate.Count > 0)
					foreach (var moveFile in lstClientFilestoUpdate)
						this.AvailableClientFiles.Add(moveFile);

				if (this.AvailableClientFiles.Count > 0 || this.AvailableServerFiles.Count > 0)
					this.CommitModifiedFiles();
				else if (this.blUserChanged == true)
				{
					context.Undo();
					this.blUserChanged = false;
				}
			}
			else
			{
				if (this.blUserChanged == true)
				{
					context.Undo();
					this.blUserChanged = false;
				}
				MessageBox.Show(LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("ERROR_COLON") + this.strResult, LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("SERVERSYNC"), MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// Server-only mode. Unlike the other two modes, it does not call ReloadData after the
		/// pass.
		/// </summary>
		private void UpdateAndCommitServer()
		{
			this.AvailableClientFiles.Clear();

			this.InitiateUpdateProgress();
			this.UpdateServer();
			this.EndUpdateProgress();

			if (this.strResult == Constants.Success)
			{
				lstServerFilestoUpdate = this.objNetworkUtils.ServerFilestobeModified;

				if (lstServerFilestoUpdate != null && lstServerFilestoUpdate.Count > 0)
				{
					foreach (var moveFile in lstServerFilestoUpdate)
						this.AvailableServerFiles.Add(moveFile);

					this.CommitModifiedFiles();
				}
				else if (this.blUserChanged == true)
				{
					context.Undo();
					this.blUserChanged = false;
				}
			}
			else
			{
				if (this.blUserChanged == true)
				{
					context.Undo();
					this.blUserChanged = false;
				}
				MessageBox.Show(LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("ERROR_COLON") + this.strResult, LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("SERVERSYNC"), MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// Client-only mode. It reloads documents for NewFilesToCopy before it looks at modified
		/// files, the same as the two-way mode.
		/// </summary>
		private void UpdateAndCommitClient()
		{
			this.AvailableClientFiles.Clear();

			this.InitiateUpdateProgress();
			this.SetMessage("Status:");
			this.UpdateClient();
			this.EndUpdateProgress();

			if (this.strResult == Constants.Success)
			{
				ReloadData(objNetworkUtils.NewFilesToCopy, this.SyncPlaylists, this.SyncTemplates);

				lstClientFilestoUpdate = this.objNetworkUtils.ClientFilestobeModified;

				if (lstClientFilestoUpdate != null && lstClientFilestoUpdate.Count > 0)
				{
					foreach (var moveFile in lstClientFilestoUpdate)
						this.AvailableClientFiles.Add(moveFile);

					this.CommitModifiedFiles();
				}
				else if (this.blUserChanged == true)
				{
					context.Undo();
					this.blUserChanged = false;
				}
			}
			else
			{
				if (this.blUserChanged == true)
				{
					context.Undo();
					this.blUserChanged = false;
				}
				MessageBox.Show(LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("ERROR_COLON") + this.strResult, LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("SERVERSYNC"), MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// Passes NetworkUtils progress on with unchanged arguments. It does nothing when no one is
		/// subscribed.
		/// </summary>
		public void UpdateProgress(int intProgressMaxValue, int intProgressStepvalue, string strMessage)
		{
			if (this.FileCopyFinished != null)
			{
				this.FileCopyFinished(intProgressMaxValue, intProgressStepvalue, strMessage);
			}
		}

		/// <summary>
		/// Keeps the first failed result of a pass, so a later directory that succeeds does not hide it.
		/// </summary>
		private string KeepFailure(string result)
		{
			// Worked example: with strResult empty, the first result R is returned. If R is an
			// error E, every later call returns E, even when its own result is Success.
			return String.IsNullOrEmpty(this.strResult) || this.strResult == Constants.Success ? result : this.strResult;
		}

		/// <summary>
		/// strResult is reset so that KeepFailure starts a fresh pass. Categories run in a fixed
		/// order: library, playlists, templates, media. Each call writes into the same
		/// NetworkUtils, so a path pair must be set immediately before its call.
		/// </summary>
		private void UpdateClient()
		{
			this.strResult = string.Empty;
			if (this.SyncLibrary)
			{
				foreach (RVLibraryFolder oLibrary in RVPreferencesGeneral.GetInstance().LibraryFolders)
				{
					// One folder pair per library folder. With three library folders, this loop
					// runs three directory operations.
					this.objNetworkUtils.ClientDirectoryPath = oLibrary.Location;
					this.objNetworkUtils.ServerDirectoryPath = Path.Combine(this.ServerLibraryDocumentPath, oLibrary.Name);
					this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(RVFileExtensions.PRO6, this.ReplaceFiles));
				}
			}
			
			if (this.SyncPlaylists)
			{
				// Props/messages and media/audio playlists share one folder pair but are handled
				// as separate calls with different filters. Library playlists use __Playlist_Data.
				this.objNetworkUtils.ClientDirectoryPath = this.ClientPlaylistAudioMessagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPropsMessagesPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(PROPSFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = GarroNexDataFolders.Instance.PlaylistLibraryPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPlaylistPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(LIBRARY_PLAYLIST_FILE, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientPlaylistAudioMessagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPropsMessagesPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(MEDIAAUDIOPLAYLIST, this.ReplaceFiles));
			}

			if (this.SyncTemplates)
			{
				// The main and alternate template folders are synced with the same
				// template-extension filter.
				this.objNetworkUtils.ClientDirectoryPath = this.ClientTemplatePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerTemplatePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(RVFileExtensions.PRO6TEMPLATE, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientAlternateTemplatePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerAlternateTemplatePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(RVFileExtensions.PRO6TEMPLATE, this.ReplaceFiles));	
			}

			if (this.SyncMedia)
			{
				// Imported images use the same image filter as Images, plus an extra true argument
				// that no other call in this pass passes.
				this.objNetworkUtils.ClientDirectoryPath = this.ClientImportedImagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerImportedImagePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(IMAGEFILES, this.ReplaceFiles, true));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientImagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerImagePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(IMAGEFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientVideoPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerVideoPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(VIDEOFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientAudioPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerAudioPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(AUDIOFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientPDFPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPDFPath;
				// PDFs use a literal ".pdf" filter rather than a prepared filter string.
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateClientDirectory(".pdf", this.ReplaceFiles));
			}
			// The first failure of the pass, kept by KeepFailure, is checked here. If it contains
			// "denied", the user is asked to log in once and the whole pass repeats under that
			// account. blUserChanged stops a second login prompt on the retry.
			if (this.strResult.Contains(@"denied"))
			{
				if (!this.blUserChanged)
				{
					if (this.Login())
						this.UpdateClient();
				}
			}
		}

		/// <summary>
		/// Mirrors UpdateClient with the same folder pairs, filters and order, but calls
		/// UpdateServerDirectory.
		/// </summary>
		private void UpdateServer()
		{
			this.strResult = string.Empty;
			if (this.SyncLibrary)
			{
				foreach (RVLibraryFolder oLibrary in RVPreferencesGeneral.GetInstance().LibraryFolders)
				{
					this.objNetworkUtils.ClientDirectoryPath = oLibrary.Location;
					this.objNetworkUtils.ServerDirectoryPath = Path.Combine(this.ServerLibraryDocumentPath, oLibrary.Name);
					this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(RVFileExtensions.PRO6, this.ReplaceFiles));
				}
			}

			if (this.SyncPlaylists)
			{
				this.objNetworkUtils.ClientDirectoryPath = this.ClientPlaylistAudioMessagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPropsMessagesPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(PROPSFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = GarroNexDataFolders.Instance.PlaylistLibraryPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPlaylistPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(LIBRARY_PLAYLIST_FILE, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientPlaylistAudioMessagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPropsMessagesPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(MEDIAAUDIOPLAYLIST, this.ReplaceFiles));
			}

			if (this.SyncTemplates)
			{
				this.objNetworkUtils.ClientDirectoryPath = this.ClientTemplatePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerTemplatePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(RVFileExtensions.PRO6TEMPLATE, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientAlternateTemplatePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerAlternateTemplatePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(RVFileExtensions.PRO6TEMPLATE, this.ReplaceFiles));
			}

			if (this.SyncMedia)
			{
				this.objNetworkUtils.ClientDirectoryPath = this.ClientImportedImagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerImportedImagePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(IMAGEFILES, this.ReplaceFiles,true));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientImagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerImagePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(IMAGEFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientVideoPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerVideoPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(VIDEOFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientAudioPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerAudioPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(AUDIOFILES, this.ReplaceFiles));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientPDFPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPDFPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.UpdateServerDirectory(".pdf", this.ReplaceFiles));
			}
			// Works like the retry in UpdateClient: the first failure of the pass is tested, and
			// there is at most one login prompt per pass.
			if (this.strResult.Contains(@"denied"))
			{
				if (!this.blUserChanged)
				{
					if (this.Login())
						this.UpdateServer();
				}
			}
		}

		/// <summary>
		/// Two-way pass with the same pairs as the one-way passes. ReplaceFiles is passed only for
		/// imported images. Library and media/audio playlist calls pass an extra true.
		/// </summary>
		private void SynchronizeServerClient()
		{
			this.strResult = string.Empty;
			if (this.SyncLibrary)
			{
				foreach (RVLibraryFolder oLibrary in RVPreferencesGeneral.GetInstance().LibraryFolders)
				{
					this.objNetworkUtils.ClientDirectoryPath = oLibrary.Location;
					this.objNetworkUtils.ServerDirectoryPath = Path.Combine(this.ServerLibraryDocumentPath, oLibrary.Name);
					this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(RVFileExtensions.PRO6));
				}
			}

			if (this.SyncPlaylists)
			{
				this.objNetworkUtils.ClientDirectoryPath = this.ClientPlaylistAudioMessagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPropsMessagesPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(PROPSFILES));

				this.objNetworkUtils.ClientDirectoryPath = GarroNexDataFolders.Instance.PlaylistLibraryPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPlaylistPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(LIBRARY_PLAYLIST_FILE, true));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientPlaylistAudioMessagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPropsMessagesPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(MEDIAAUDIOPLAYLIST, true));
			}

			if (this.SyncTemplates)
			{
				this.objNetworkUtils.ClientDirectoryPath = this.ClientTemplatePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerTemplatePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(RVFileExtensions.PRO6TEMPLATE));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientAlternateTemplatePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerAlternateTemplatePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(RVFileExtensions.PRO6TEMPLATE));
			}

			if (this.SyncMedia)
			{
				this.objNetworkUtils.ClientDirectoryPath = this.ClientImportedImagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerImportedImagePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(IMAGEFILES, this.ReplaceFiles,true));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientImagePath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerImagePath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(IMAGEFILES));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientVideoPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerVideoPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(VIDEOFILES));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientAudioPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerAudioPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(AUDIOFILES));

				this.objNetworkUtils.ClientDirectoryPath = this.ClientPDFPath;
				this.objNetworkUtils.ServerDirectoryPath = this.ServerPDFPath;
				this.strResult = this.KeepFailure(this.objNetworkUtils.SynchronizeClientServerDirectory(".pdf"));
			}

			// Works like the retry in UpdateClient: the first failure of the pass is tested, and
			// there is at most one login prompt per pass.
			if (this.strResult.Contains(@"denied"))
			{
				if (!this.blUserChanged)
				{
					if (this.Login())
						this.SynchronizeServerClient();
				}
			}
		}

		/// <summary>
		/// Playlists are merged when the user is not replacing files, or when syncing both ways.
		/// ComparePlaylist removes merged entries, so only other files go on to the commit or the
		/// dialog. The four library watches are switched off around the merge and the commit, and
		/// switched back on afterwards.
		/// </summary>
		private void CommitModifiedFiles()
		{
			if (this.SyncPlaylists)
			{
				if (this.ReplaceFiles == false || this.SyncMode == RVServerSyncMode.UpdateBoth)
				{
					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Audio, false);
					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Library, false);
					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Media, false);
					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.DVD, false);

					this.ComparePlaylist(AvailableClientFiles);
					this.ComparePlaylist(AvailableServerFiles);

					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Audio, true);
					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Library, true);
					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Media, true);
					RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.DVD, true);
				}
			}

			// With ReplaceFiles, everything still listed is committed at once, with no dialog.
			if (this.ReplaceFiles == true)
			{
				this.SelectedServerFiles = this.AvailableServerFiles;
				this.SelectedClientFiles = this.AvailableClientFiles;

				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Audio, false);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Library, false);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Media, false);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.DVD, false);

				this.Commit();

				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Audio, true);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Library, true);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Media, true);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.DVD, true);
			}
			else if (AvailableServerFiles.Count > 0 || AvailableClientFiles.Count > 0)
			{
				// The dialog is a popup, so this method returns before the user chooses. The
				// commit then happens in modifiedFilesDialog_Closed.
				RVServerSyncModifiedFilesDialog modifiedFilesDialog = new RVServerSyncModifiedFilesDialog(AvailableServerFiles, AvailableClientFiles);
				modifiedFilesDialog.PlacementTarget = ParentWindow;
				modifiedFilesDialog.Placement = PlacementMode.Custom;
				modifiedFilesDialog.PopupAnimation = PopupAnimation.Slide;
				modifiedFilesDialog.PlacementTarget = PlacementTarget;
				modifiedFilesDialog.Placement = Placement;
				modifiedFilesDialog.PopupAnimation = PopupAnimation;
				modifiedFilesDialog.IsOpen = true;
				modifiedFilesDialog.Closed += modifiedFilesDialog_Closed;
			}
		}

		/// <summary>
		/// Runs the commit only when the user confirms. On cancel nothing is written and any
		/// impersonation is undone.
		/// </summary>
		private void modifiedFilesDialog_Closed(object sender, EventArgs e)
		{
			RVServerSyncModifiedFilesDialog dialog = sender as RVServerSyncModifiedFilesDialog;
			// Unsubscribing keeps this handler from running again for the same dialog instance.
			dialog.Closed -= modifiedFilesDialog_Closed;

			if (!dialog.IsCancelled)
			{
				this.SelectedServerFiles = dialog.SelectedServerFiles;
				this.SelectedClientFiles = dialog.SelectedClientFiles;

				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Audio, false);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Library, false);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Media, false);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.DVD, false);
				
				this.Commit();

				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Audio, true);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Library, true);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.Media, true);
				RVPlaylistDocument.SwitchLibraryWatch(RVPlaylistDocumentType.DVD, true);
			}
			else if (this.blUserChanged == true)
			{
				context.Undo();
				this.blUserChanged = false;
			}
		}

		/// <summary>
		/// The selections are copied into fresh lists, and a new NetworkUtils is created. The
		/// branch then depends on which sides have files. With nothing selected on either side, it
		/// returns before any progress event or message.
		/// </summary>
		private void Commit()
		{
			lstFilestoCommitOnClientDirectory = new List<MoveFileDetail>();
			lstFilestoCommitOnServerDirectory = new List<MoveFileDetail>();

			this.objNetworkUtils = new NetworkUtils(this.ServerPath.Trim());
			// In the both-sides branch, this stays errFailure unless both results equal Success.
			// So a failed client commit with a successful server commit reports errFailure, not
			// the client's own code. The single-side branches report that side's result directly.
			string blCommitRes = Constants.errFailure;
			if (SelectedClientFiles.Count > 0)
				foreach (var selectedFile in this.SelectedClientFiles)
					lstFilestoCommitOnClientDirectory.Add(selectedFile);

			if (SelectedServerFiles.Count > 0)
				foreach (var selectedFile in this.SelectedServerFiles)
					lstFilestoCommitOnServerDirectory.Add(selectedFile);

			if (lstFilestoCommitOnClientDirectory.Count > 0 && lstFilestoCommitOnServerDirectory.Count > 0)
			{
				this.InitiateUpdateProgress();
				this.MoveToClientAndServerDirectories();
				this.EndUpdateProgress();


				if (this.strClientCommitRes == Constants.Success &&
					this.strServerCommitRes == Constants.Success)
					blCommitRes = Constants.Success;
			}
			else if (lstFilestoCommitOnClientDirectory.Count > 0)
			{
				this.InitiateUpdateProgress();
				this.MoveToClientdirectory();
				blCommitRes = this.strClientCommitRes;
				this.EndUpdateProgress();
			}
			else if (lstFilestoCommitOnServerDirectory.Count > 0)
			{
				this.InitiateUpdateProgress();
				this.MoveToServerDirectory();
				blCommitRes = this.strServerCommitRes;
				this.EndUpdateProgress();
			}
			else
			{
				return;
			}
			if (blCommitRes == Constants.Success)
			{
				// Only files written to the client need an in-app reload.
				ReloadData(lstFilestoCommitOnClientDirectory, this.SyncPlaylists, this.SyncTemplates);
			}
			else
			{
				MessageBox.Show(LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("NOT_ABLE_TO_MOVE_FILE") + LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("ERROR_CODE_COLON") + blCommitRes, LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("ERROR"), MessageBoxButton.OK, MessageBoxImage.Stop);
			}
			// Impersonation ends with the commit, whether it succeeded or not.
			if (this.blUserChanged == true)
			{
				context.Undo();
				this.blUserChanged = false;
			}
		}
		
		/// <summary>
		/// Each call adds UpdateProgress to the current NetworkUtils's event. Update and Commit
		/// each create a new NetworkUtils, and each one is wired once per pass or commit.
		/// </summary>
		private void InitiateUpdateProgress()
		{
			if (this.SyncStarted != null)
			{
				this.SyncStarted();
			}
			this.objNetworkUtils.FileCopyFinished += new NetworkUtils.FileCopyHandler(UpdateProgress);
		}

		private void EndUpdateProgress()
		{
			if (this.SyncStopped != null)
			{
				this.SyncStopped();
			}
		}

		private void SetMessage(string message)
		{
			if (this.UpdateMessage != null)
			{
				this.UpdateMessage(message);
			}
		}

		/// <summary>
		/// The result is stored in a field, because Commit reads it after the move methods return.
		/// </summary>
		private void MoveToClientdirectory()
		{
			this.strClientCommitRes = this.objNetworkUtils.CommitClientDirectoryChanges(lstFilestoCommitOnClientDirectory);
		}

		private void MoveToServerDirectory()
		{
			this.strServerCommitRes = this.objNetworkUtils.CommitServerDirectoryChanges(lstFilestoCommitOnServerDirectory);
		}

		/// <summary>
		/// The client side runs first, then the server side. The server side runs even if the
		/// client commit fails.
		/// </summary>
		private void MoveToClientAndServerDirectories()
		{
			this.MoveToClientdirectory();
			this.MoveToServerDirectory();
		}

		/// <summary>
		/// Shows a modal dialog owned by ParentWindow. On success, the thread impersonates the
		/// account behind the returned token until context.Undo is called. It returns true only in
		/// that case.
		/// </summary>
		private bool Login()
		{
			RVServerSyncLoginDialog loginWindow = new RVServerSyncLoginDialog();
			loginWindow.Owner = ParentWindow;
			loginWindow.ShowDialog();
			if (loginWindow.LoginSuccess)
			{
				WindowsIdentity wi = new WindowsIdentity(loginWindow.AccessToken);
				context = wi.Impersonate();
				this.blUserChanged = true;
			}
			else
				return false;
			return this.blUserChanged;
		}

		/// <summary>
		/// Starts the check on a task via Task.Factory.StartNew, so the caller does not wait for
		/// it. The library document is fetched before the task starts.
		/// </summary>
		private static void ValidateLibraryPlaylistItems()
		{
			RVPlaylistDocument libraryDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
			Task.Factory.StartNew(() =>
				{
					foreach (RVPlaylist playList in libraryDocument.Playlists)
					{
						ValidatePlaylist(playList);
					}
				});
		}

		/// <summary>
		/// Example: an item named "Song.pro6" matches presentation info named "Song". If that info
		/// has a non-empty path that differs from the item's path, the item takes the info's path.
		/// Nested playlists are checked the same way, recursively.
		/// </summary>
		private static void ValidatePlaylist(RVPlaylist playlist)
		{
			foreach (var playlistItem in playlist.PlaylistItems.OfType<RVPresentationPlaylistItem>())
			{
				var presentationInfo = RVPresentationDocument.PresentationInfoCollection.FirstOrDefault(p => p.Name.CompareTo(Path.GetFileNameWithoutExtension(playlistItem.Name)) == 0);
				if (presentationInfo != null && !String.IsNullOrEmpty(presentationInfo.PresentationPath) && presentationInfo.PresentationPath.CompareTo(playlistItem.Path) != 0)
					playlistItem.Path = presentationInfo.PresentationPath;
			}

			foreach (RVPlaylist playList in playlist.PlayLists)
			{
				ValidatePlaylist(playList);
			}
		}

		/// <summary>
		/// Turns each MoveFileDetail into its full destination path, so the file checks below
		/// compare whole paths.
		/// </summary>
		public static void ReloadData(List<MoveFileDetail> filesToReplace, bool isSyncPlaylistsEnabled, bool isSyncTemplateEnabled)
		{
			IEnumerable<string> absoluteFiles = filesToReplace.Select(file => Path.Combine(file.Destination, file.Name));
			ReloadData(absoluteFiles.ToList(), isSyncPlaylistsEnabled, isSyncTemplateEnabled);
		}

		/// <summary>
		/// With playlists enabled, the presentation library is emptied and loaded again. After that
		/// load, a LibraryLoaded handler reloads the library playlist and checks item paths. The
		/// props, mask, announcement, media playlist and audio playlist documents reload only when
		/// their exact full path is in the list. Each matched path is removed, and whatever is left
		/// is offered to the template reload.
		/// </summary>
		private static void ReloadData(List<string> filesToReplace, bool isSyncPlaylistsEnabled, bool isSyncTemplateEnabled)
		{
			if (isSyncPlaylistsEnabled)
			{
				RVPresentationDocument.LibraryReloading = true;

				// Iterating a copy lets RemovePresentationInfo change the original collection
				// without breaking the loop.
				RVObservableCollection<RVPresentationInfo> presenationCollection = new RVObservableCollection<RVPresentationInfo>(RVPresentationDocument.PresentationInfoCollection);
				foreach (RVPresentationInfo pInfo in presenationCollection)
				{
					RVPresentationDocument.RemovePresentationInfo(pInfo, false);
				}

				RVPresentationDocument.LibraryLoaded += () =>
				{
					ReloadLibraryPlaylist(filesToReplace);
					ValidateLibraryPlaylistItems();
				};

				RVPresentationDocument.Load();
				RVPresentationDocument.LibraryReloading = false;

				string filePath = GarroNexDataFolders.Instance.PropDocumentPath;
				// List.Contains uses plain string equality, so a path that differs only in letter
				// case or separators does not match, and that document is not reloaded.
				if (filesToReplace.Contains(filePath))
				{
					filesToReplace.Remove(filePath);
					RVPropPresentation.Reload();
				}

				filePath = GarroNexDataFolders.Instance.MaskDocumentPath;
				if (filesToReplace.Contains(filePath))
				{
					filesToReplace.Remove(filePath);
					RVMaskPresentation.Reload();
				}

				filePath = GarroNexDataFolders.Instance.AnnouncementsPath;
				if (filesToReplace.Contains(filePath))
				{
					filesToReplace.Remove(filePath);
					RVAnnouncementDocument.Reload();
				}

				filePath = GarroNexDataFolders.Instance.MediaPlaylistPath;
				if (filesToReplace.Contains(filePath))
				{
					filesToReplace.Remove(filePath);
					RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media, true);
				}

				filePath = GarroNexDataFolders.Instance.AudioPlaylistPath;
				if (filesToReplace.Contains(filePath))
				{
					filesToReplace.Remove(filePath);
					RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Audio, true);
				}
			}

			if (isSyncTemplateEnabled)
			{
				// The template reload is posted to the application dispatcher with BeginInvoke. It
				// runs later on the UI thread, after this method returns.
				Dispatcher dispatcher = Application.Current.Dispatcher;
				dispatcher.BeginInvoke(new Action(() => LoadTemplate(filesToReplace, true)));
			}
		}

		/// <summary>
		/// Only the selected library's playlist file, its Name plus PRO6PL under
		/// PlaylistLibraryPath, causes a reload. Other libraries' playlist files stay in the list.
		/// The returned path is not used by the caller.
		/// </summary>
		private static string ReloadLibraryPlaylist(List<string> filesToReplace)
		{
			string filePath = Path.Combine(GarroNexDataFolders.Instance.PlaylistLibraryPath, RVPreferencesGeneral.GetInstance().SelectedLibraryFolder.Name + RVFileExtensions.PRO6PL);
			if (filesToReplace.Contains(filePath))
			{
				filesToReplace.Remove(filePath);
				RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library, true);
			}
			return filePath;
		}

		private static void LoadTemplate(List<string> templates, bool forceLoad)
		{
			// Extension matching uses plain Equals, so it is case-sensitive. Even when no template
			// matches, all template groups are still removed, and then an empty list is added.
			IEnumerable<string> filteredFiles = templates.Where(file => Path.GetExtension(file).Equals(RVFileExtensions.PRO6TEMPLATE));
			RVTemplateDocument.RemoveTemplateGroups();
			RVTemplateDocument.AddTemplateGroups(filteredFiles.ToList(), forceLoad);
		}

		/// <summary>
		/// Media and audio playlists are matched by file name, ignoring case. Library playlists are
		/// matched by extension. Matches are collected and removed after the loop, because removing
		/// them inside the foreach would invalidate the enumeration.
		/// </summary>
		private void ComparePlaylist(List<MoveFileDetail> files)
		{
			string mediaPlaylistPath = Path.GetFileName(GarroNexDataFolders.Instance.MediaPlaylistPath);
			string audioPlaylistPath = Path.GetFileName(GarroNexDataFolders.Instance.AudioPlaylistPath);
			
			List<MoveFileDetail> mergedFiles = new List<MoveFileDetail>();
			foreach (MoveFileDetail file in files)
			{
				if (file.Name.Equals(mediaPlaylistPath, StringComparison.InvariantCultureIgnoreCase))
				{
					mergedFiles.Add(file);
					MergePlaylist(file, RVPlaylistDocumentType.Media);
				}
				else if (file.Name.Equals(audioPlaylistPath, StringComparison.InvariantCultureIgnoreCase))
				{
					mergedFiles.Add(file);
					MergePlaylist(file, RVPlaylistDocumentType.Audio);
				}
				else if (Path.GetExtension(file.Name).Equals(LIBRARY_PLAYLIST_FILE, StringComparison.InvariantCultureIgnoreCase))
				{
					mergedFiles.Add(file);
					MergePlaylist(file, RVPlaylistDocumentType.Library);
				}
			}

			foreach (var file in mergedFiles)
				files.Remove(file);
		}

		/// <summary>
		/// If the source path lies under ServerPath, the server copy is merged into the local side.
		/// Otherwise the local document is merged into the server copy. The local side is the live
		/// document, except for a library playlist of a library that is not currently selected,
		/// which is loaded from disk.
		/// </summary>
		private void MergePlaylist(MoveFileDetail mergeFile, RVPlaylistDocumentType playlistType)
		{
			RVPlaylistDocument mergingPlaylist, modifidedPlaylist;
			string pathLocation = Path.Combine(mergeFile.Source, mergeFile.Name);
			string modifiedPath = Path.Combine(mergeFile.Destination, mergeFile.Name);

			//Check source file as server file or not
			if (pathLocation.StartsWith(this.ServerPath))
			{
				var currentLibrary = RVPreferencesGeneral.GetInstance().SelectedLibraryFolder;
				if (playlistType == RVPlaylistDocumentType.Library && !currentLibrary.Name.Equals(System.IO.Path.GetFileNameWithoutExtension(mergeFile.Name)))
					modifidedPlaylist = RVPlaylistDocument.LoadPlaylistFromPath(modifiedPath, playlistType);
				else
					modifidedPlaylist = RVPlaylistDocument.GetPlaylistDocument(playlistType);

				mergingPlaylist = RVPlaylistDocument.LoadPlaylistFromPath(pathLocation, playlistType);
			}
			else
			{
				var currentLibrary = RVPreferencesGeneral.GetInstance().SelectedLibraryFolder;
				if (playlistType == RVPlaylistDocumentType.Library && !currentLibrary.Name.Equals(System.IO.Path.GetFileNameWithoutExtension(mergeFile.Name)))
					mergingPlaylist = RVPlaylistDocument.LoadPlaylistFromPath(pathLocation, playlistType);
				else
					mergingPlaylist = RVPlaylistDocument.GetPlaylistDocument(playlistType);
				modifidedPlaylist = RVPlaylistDocument.LoadPlaylistFromPath(modifiedPath, playlistType);
			}

			// If nothing can be loaded to merge from, the file is left alone.
			if (mergingPlaylist == null)
				return;

			// If the target cannot be loaded, the source file is copied over the destination with
			// overwrite on, instead of being merged.
			if (modifidedPlaylist == null)
			{
				File.Copy(pathLocation, modifiedPath, true);
				return;
			}
			else
			{
				MergePlaylistDocument(mergingPlaylist, modifidedPlaylist);
				// The document is marked dirty before Save, so the merged content is written out.
				modifidedPlaylist.SetDirty(true);
				modifidedPlaylist.Save();
			}
		}

		/// <summary>
		/// Merging only adds: playlists and items are added to the target, and nothing in the
		/// target is removed.
		/// </summary>
		public static void MergePlaylistDocument(RVPlaylistDocument source, RVPlaylistDocument target)
		{
			MergePlaylist(source.Playlists, target.Playlists, target);
		}
		
		/// <summary>
		/// Playlists are matched by position. Example: source [A, B] and target [A, C]. A matches,
		/// so its items and children are merged. B and C differ, so a clone of B is inserted at
		/// index 1, giving [A, B, C]. Source playlists beyond the target's length are appended.
		/// </summary>
		private static void MergePlaylist(ObservableCollection<RVPlaylist> source, ObservableCollection<RVPlaylist> target, RVPlaylistDocument targetDocument)
		{
			foreach (RVPlaylist playlist in source)
			{
				int index = source.IndexOf(playlist);
				if (target.Count > index)
				{
					var targetPlaylist = target.ElementAt(index);
					if (targetPlaylist.Name.Equals(playlist.Name, StringComparison.InvariantCultureIgnoreCase))
					{
						MergePlaylistItem(playlist, targetPlaylist);
						MergePlaylist(playlist.PlayLists, targetPlaylist.PlayLists, targetPlaylist.ParentPlaylistDocument);
					}
					else
					{
						var plst = playlist.Clone(false);
						plst.ParentPlaylistDocument = targetDocument;
						target.Insert(index, plst);
					}
				}
				else
				{
					var plst = playlist.Clone(false);
					plst.ParentPlaylistDocument = targetDocument;
					target.Add(plst);
				}
			}
		}

		/// <summary>
		/// A source item is cloned into the target only when no target item has the same name under
		/// case-sensitive string.Compare. Target items that share a name are left unchanged. Each
		/// clone is given the target playlist as its parent and its ID.
		/// </summary>
		private static void MergePlaylistItem(RVPlaylist sourcePlayList, RVPlaylist targetPlayList)
		{
			foreach (IRVPlaylistItem item in sourcePlayList.PlaylistItems)
			{
				IRVPlaylistItem plsItemclone = null;
				if (targetPlayList.PlaylistItems.FirstOrDefault(o => string.Compare(item.Name, o.Name) == 0) == null)
				{
					plsItemclone = item.Clone();
					plsItemclone.ParentPlaylist = targetPlayList;
					plsItemclone.ActualParentID = targetPlayList.ID;
					targetPlayList.PlaylistItems.Add(plsItemclone);
				}
			}
		}

		#endregion Private Methods

		#region "Private Member Variables"
		/// <summary>
		/// Reset at the start of each pass. It then holds the first failing result, or Success when
		/// every directory operation succeeded.
		/// </summary>
		string strResult = string.Empty;
		/// <summary>
		/// Results of the latest client and server commits, set by the move methods and read by
		/// Commit.
		/// </summary>
		private string strClientCommitRes = string.Empty;
		private string strServerCommitRes = string.Empty;
		#endregion
	}
}
