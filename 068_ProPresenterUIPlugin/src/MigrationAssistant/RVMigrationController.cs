/*
 * Converts data from an older ProPresenter install into the current data folders, choosing Pro4
 * paths and extensions when ProVersion is 4 and Pro5 ones for any other value. PerformConversion
 * drives the run: the optional media and audio bin playlists, the optional library playlists, the
 * presentation documents of every library marked ShouldImport, and an optional cloud refresh, then
 * it saves preferences. Each file conversion goes through DesktopMigration.ImportProFileUsingXsl.
 * Progress is published by setting StatusText and then calling Worker.ReportProgress, so Worker
 * must be assigned before MigrateMedia, MigratePlaylists or MigrateDocuments runs. Most per-file
 * failures are swallowed, and ErrorString keeps only the latest recorded message.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.Model;
using DesktopMigration = ProPresenter.Model.MigrationClient;

namespace ProPresenter.UI.Plugin.MigrationAssistant
{
	public class RVMigrationController
	{
		/// <summary>
		/// Only ever overwritten and never reset, so after a run it can still hold a message from
		/// an earlier step that later steps did not replace.
		/// </summary>
		public string ErrorString
		{
			get
			{
				return this._errorString;
			}
		}

		/// <summary>
		/// Assigned just before each ReportProgress call, so a ProgressChanged handler can read the
		/// text for the step being reported.
		/// </summary>
		public string StatusText
		{
			get
			{
				return this._statusText;
			}
		}

		/// <summary>
		/// The field defaults to 0, which falls into the Pro5 branch of every version switch, the
		/// same as 5.
		/// </summary>
		public int ProVersion
		{
			get
			{
				return this._proVersion;
			}
			set
			{
				this._proVersion = value;
			}
		}

		public BackgroundWorker Worker
		{
			get
			{
				return this._backgroundWorker;
			}
			set
			{
				this._backgroundWorker = value;
			}
		}

		/// <summary>
		/// Created empty on first read, so callers can add libraries without assigning a collection
		/// first.
		/// </summary>
		public RVObservableCollection<RVMigrationLibrary> Libraries
		{
			get
			{
				if (this._libraries == null)
				{
					this._libraries = new RVObservableCollection<RVMigrationLibrary>();
				}
				return this._libraries;
			}
			set
			{
				this._libraries = value;
			}
		}

		/// <summary>
		/// Defaults to true; when false, PerformConversion skips MigrateCloud.
		/// </summary>
		public bool IncludeCloud
		{
			get
			{
				return this._includeCloud;
			}
			set
			{
				this._includeCloud = value;
			}
		}

		/// <summary>
		/// Defaults to true; when false, PerformConversion skips MigratePlaylists.
		/// </summary>
		public bool IncludePlaylist
		{
			get
			{
				return this._includePlaylist;
			}
			set
			{
				this._includePlaylist = value;
			}
		}

		/// <summary>
		/// Defaults to true; when false, PerformConversion skips MigrateMedia and does not
		/// re-request the playlist documents at the end.
		/// </summary>
		public bool IncludeMedia
		{
			get
			{
				return this._includeMedia;
			}
			set
			{
				this._includeMedia = value;
			}
		}

		/// <summary>
		/// Picks the old install's folder set: 4 gives the Pro4 singleton, and 5 or any other value
		/// gives the Pro5 one.
		/// </summary>
		private IAppDataFolders OldAppDataFolders()
		{
			switch (this.ProVersion)
			{
				case 4:
					return RVPro4AppDataFolders.Instance;
				case 5:
				default:
					return RVPro5AppDataFolders.Instance;
			}
		}

		/// <summary>
		/// A blank or nonexistent source returns false without touching ErrorString. Only an
		/// exception from the converter records a message, which includes both paths.
		/// </summary>
		public bool MigrateProFile(string oldFilePath, string targetFolder)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(oldFilePath) || !File.Exists(oldFilePath))
				{
					return false;
				}
				
				string document;
                DesktopMigration.ImportProFileUsingXsl(oldFilePath, targetFolder, out document);
				return true;
			}
			catch (Exception ex)
			{
				this._errorString = string.Format("Failed to migrate over {0} to {1}: {2}",
												  oldFilePath,
												  targetFolder,
												  ex.Message);
			}
			return false;
		}

		/// <summary>
		/// Despite its name, this converts rather than copies: every top-level file in the source
		/// goes through MigrateProFile into destDirName. The results are ignored, so one failed
		/// file does not stop the rest.
		/// </summary>
		public void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
		{
			DirectoryInfo dir = new DirectoryInfo(sourceDirName);
			DirectoryInfo[] dirs = dir.GetDirectories();

			if (!dir.Exists)
			{
				throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
			}

			if (!Directory.Exists(destDirName))
			{
				Directory.CreateDirectory(destDirName);
			}

			FileInfo[] files = dir.GetFiles();
			foreach (FileInfo file in files)
			{
				MigrateProFile(file.FullName, destDirName);
			}

			if (copySubDirs)
			{
				foreach (DirectoryInfo subdir in dirs)
				{
					// A subfolder keeps its name under the destination; for example, Old\Songs
					// with destination New becomes New\Songs, and the same conversion repeats
					// inside it.
					string temppath = Path.Combine(destDirName, subdir.Name);
					this.DirectoryCopy(subdir.FullName, temppath, copySubDirs);
				}
			}
		}

		/// <summary>
		/// Returns false for blank paths, a missing source, or a destination that still does not
		/// exist after creation. Any exception thrown while converting is swallowed and also gives
		/// false.
		/// </summary>
		public bool MigrateFolder(string oldFolder, string newFolder, bool recursive = true)
		{
			try
			{
				if (String.IsNullOrWhiteSpace(oldFolder)
					|| String.IsNullOrWhiteSpace(newFolder))
				{
					return false;
				}

				if (!Directory.Exists(oldFolder))
				{
					return false;
				}

				if (!Directory.Exists(newFolder))
				{
					Directory.CreateDirectory(newFolder);
					// Checked again because CreateDirectory returning is taken as no proof that
					// the folder is now there.
					if (!Directory.Exists(newFolder))
					{
						return false;
					}
				}
				this.DirectoryCopy(oldFolder, newFolder, recursive);
				return true;
			}
			catch
			{ }
			return false;
		}

		/// <summary>
		/// Preferences go first, and ForceLoad runs straight after, so the in-memory preferences
		/// reflect the migrated files before the other items are processed. Single files are
		/// converted into ProAppData, and whole folders through MigrateFolder. Every result is
		/// ignored, so this always returns true.
		/// </summary>
		public bool MigrateAppData()
		{
			IAppDataFolders oldFolders = this.OldAppDataFolders();

            // Simple folders
            MigrateFolder(oldFolders.PreferencesPath, GarroNexDataFolders.Instance.PreferencesPath);
            RVPreferences.GetInstance().ForceLoad();

            // Each of these is a single file, so it is passed to MigrateProFile rather than
            // MigrateFolder; a missing file is simply skipped.
            MigrateProFile(oldFolders.AnnouncementsPath, GarroNexDataFolders.Instance.ProAppData);

            // Simple folders
            MigrateFolder(oldFolders.DvdPlaylistPath, GarroNexDataFolders.Instance.DvdDataPath);
            MigrateFolder(oldFolders.TemplatesPath, GarroNexDataFolders.Instance.TemplatesPath);
            MigrateFolder(oldFolders.TemplateImagesPath, GarroNexDataFolders.Instance.TemplateImagesPath);

            MigrateProFile(oldFolders.AudioPlaylistPath, GarroNexDataFolders.Instance.ProAppData);
            MigrateProFile(oldFolders.RalvaviaDocumentPath, GarroNexDataFolders.Instance.ProAppData);
            MigrateProFile(oldFolders.RalvaviaTemplatePath, GarroNexDataFolders.Instance.ProAppData);
            MigrateProFile(oldFolders.StageDisplaySettingsPath, GarroNexDataFolders.Instance.ProAppData);
            MigrateProFile(oldFolders.CountdownTimerPath, GarroNexDataFolders.Instance.ProAppData);
            MigrateProFile(oldFolders.UISettingsPath, GarroNexDataFolders.Instance.ProAppData);

			#region Clearing singleton instances of all document files

			// Clear document managers
			RVAnnouncementDocument.Reload();

			// Clear settings classes
			RVProPresenterVisualSettings.Reload();

			#endregion


			return true;
		}

		/// <summary>
		/// The media bin and the audio bin are handled the same way: the old file is converted into
		/// the temp folder, and the output is copied over the current bin path with overwrite. A
		/// missing old file is not an error. A blank path or an exception sets ErrorString and
		/// returns false at once, so an error on the media bin also skips the audio bin.
		/// </summary>
		public bool MigrateMedia()
		{
			IAppDataFolders oldFolders = this.OldAppDataFolders();

			#region Migrating playlist documents

			#region Override media bin playlist

			string oldMediaBin = oldFolders.MediaPlaylistPath;
			if (String.IsNullOrEmpty(oldMediaBin))
			{
				this._errorString = String.Format("Could not resolve media bin playlist path to migrate.");
				return false;
			}

			this._statusText = String.Format("Migrating media bin playlist.. {0}",
											 Path.GetFileName(oldMediaBin));
			// Reports 0 percent only so the new StatusText reaches the listener.
			this.Worker.ReportProgress(0);
			string documentPath;
			try
			{
				if (File.Exists(oldMediaBin))
				{
                    DesktopMigration.ImportProFileUsingXsl(oldMediaBin,
                                                            Path.GetTempPath(),
                                                            out documentPath);

					// The copy happens only when the converter actually produced an output file.
					if (File.Exists(documentPath))
					{
                        File.Copy(documentPath, GarroNexDataFolders.Instance.MediaPlaylistPath, true);
					}
				}
			}
			catch (Exception ex)
			{
				this._errorString = String.Format("Failed to copy over media bin playlist: {0}",
												  ex.Message);
				return false;
			}

			#endregion

			#region Override audio bin playlist

			string oldAudioBin = oldFolders.AudioPlaylistPath;
			if (String.IsNullOrEmpty(oldAudioBin))
			{
				this._errorString = String.Format("Could not resolve audio bin playlist path to migrate.");
				return false;
			}

			this._statusText = String.Format("Migrating audio bin playlist.. {0}",
											 Path.GetFileName(oldAudioBin));
			this.Worker.ReportProgress(0);

			try
			{
				if (File.Exists(oldAudioBin))
				{
                    DesktopMigration.ImportProFileUsingXsl(oldAudioBin,
                                                            Path.GetTempPath(),
                                                            out documentPath);

					if (File.Exists(documentPath))
					{
                        File.Copy(documentPath, GarroNexDataFolders.Instance.AudioPlaylistPath, true);
					}
				}
			}
			catch (Exception ex)
			{
				this._errorString = String.Format("Failed to copy over audio bin playlist: {0}",
												  ex.Message);
				return false;
			}
			#endregion

			#endregion

			return true;
		}

		/// <summary>
		/// Runs in two passes over Libraries: the first counts the playlist files that exist, and
		/// the second converts them, so the progress can show done out of total. For Pro4 each
		/// library folder holds its own presentations.pro4pl. For Pro5 the file is named after the
		/// library inside the old playlist folder, for example library "Sunday" gives
		/// PlaylistLibraryPath\Sunday.pro5pl. In both cases the library's old folder must still
		/// exist.
		/// </summary>
		public bool MigratePlaylists()
		{
			IAppDataFolders oldFolders = this.OldAppDataFolders();
			string playlistFolder = oldFolders.PlaylistLibraryPath;
			string fileExtension;
			switch (this.ProVersion)
			{
				case 4:
					fileExtension = ".pro4pl";
					break;
				case 5:
				default:
					fileExtension = ".pro5pl";
					break;
			}

			if (String.IsNullOrEmpty(playlistFolder))
			{
				this._errorString = String.Format("Could not resolve playlists folder to migrate.");
				return false;
			}

			int fileCount = 0;
			int filesProcessed = 0;

			#region Count playlist documents to process

			// First, determine how many files we need to process
			foreach (RVMigrationLibrary library in this.Libraries)
			{
				// The counting pass uses the same conditions as the migration pass below, so the
				// total matches the files that will be attempted unless the disk changes in
				// between.
				if (library.ShouldImport)
				{
					try
					{
						if (Directory.Exists(library.OldFolder.Location))
						{
							// Handle different version conversions
							switch (this.ProVersion)
							{
								case 4:
									// Pro4 had one file per library
									string v4TempFilePath = Path.Combine(library.OldFolder.Location, "presentations.pro4pl");
									if (File.Exists(v4TempFilePath))
									{
										fileCount++;
									}
									break;
								case 5:
								default:
									string newTempFilePath = Path.Combine(playlistFolder,
																		  library.Name + fileExtension);
									if (File.Exists(newTempFilePath))
									{
										fileCount++;
									}
									break;
							}
						}
					}
					catch { }
				}
			}
			#endregion

			#region Migrate documents
			foreach (RVMigrationLibrary library in this.Libraries)
			{
				if (library.ShouldImport)
				{
					try
					{
						if (Directory.Exists(library.OldFolder.Location))
						{
							// Handle different version conversions
							string libraryFilePath;
							switch (this.ProVersion)
							{
								case 4:
									// Pro4 had one file per library
									libraryFilePath = Path.Combine(library.OldFolder.Location, "presentations.pro4pl");
									break;
								case 5:
								default:
									libraryFilePath = Path.Combine(playlistFolder,
																   library.Name + fileExtension);
									break;
							}
							if (File.Exists(libraryFilePath))
							{
								#region Ensure directory exists to migrate over to

								try
								{
									// Ensure target folder exists
									if (!Directory.Exists(GarroNexDataFolders.Instance.PlaylistLibraryPath))
									{
										Directory.CreateDirectory(GarroNexDataFolders.Instance.PlaylistLibraryPath);
									}
								}
								catch { }

								#endregion

								// Checked before each file; returning here leaves any playlists
								// already converted in place.
								if (this.Worker.CancellationPending)
								{
									return false;
								}
								this._statusText = String.Format("Migrating playlist.. {0} ({1}/{2} completed)",
																 Path.GetFileName(libraryFilePath),
																 filesProcessed,
																 fileCount);

								// For example, 2 files done out of 8 gives 25. Math.Min keeps the
								// value at 100 or below if the second pass finds more files than
								// were counted.
								int percentComplete = Math.Min(100, (int)(((double)filesProcessed / (double)fileCount) * 100));
								this.Worker.ReportProgress(percentComplete);

								// Handle different version conversions
								string migratedFile;
								switch (this.ProVersion)
								{
									case 4:
									case 5:
									default:
                                        DesktopMigration.ImportProFileUsingXsl(libraryFilePath,
                                                                                GarroNexDataFolders.Instance.PlaylistLibraryPath,
                                                                                out migratedFile,
                                                                                library.Name);
										break;
								}
								// An exception from the import jumps to the catch below, skipping
								// this increment.
								filesProcessed++;
							}
						}
					}
					catch { }
				}
			}
			#endregion
			return true;
		}

		/// <summary>
		/// Counts the matching files in every selected library, then converts each one into the
		/// library's ImportPath, checking for cancellation before each file. A failed file is
		/// swallowed but still counted as processed, so the progress keeps advancing to the end.
		/// </summary>
		public bool MigrateDocuments()
		{
			if (this.Worker.CancellationPending)
			{
				return false;
			}

			string fileFilter;
			switch (this.ProVersion)
			{
				case 4:
					fileFilter = "*.pro4";
					break;
				case 5:
				default:
					fileFilter = "*.pro5";
					break;
			}

			int fileCount = 0;
			int filesProcessed = 0;

			#region Count presentation documents to process
			
			// First, determine how many files we need to process
			this._statusText = String.Format("Calculating number of documents to migrate..");
			this.Worker.ReportProgress(0);
			foreach (RVMigrationLibrary library in this.Libraries)
			{
				if (library.ShouldImport)
				{
					try
					{
						if (Directory.Exists(library.OldFolder.Location))
						{
							// No SearchOption is given, so only files directly in the library
							// folder are counted, not those in its subfolders.
							fileCount += Directory.GetFiles(library.OldFolder.Location, fileFilter).Count();
						}
					}
					catch { }
				}
			}
			#endregion

			this.Worker.ReportProgress(0);

			#region Migrate presentation documents
			foreach (RVMigrationLibrary library in this.Libraries)
			{
				if (library.ShouldImport)
				{
					try
					{
						if (Directory.Exists(library.OldFolder.Location))
						{
							#region Ensure directory exists to migrate over to

							try
							{
								// Ensure target folder exists
								if (!Directory.Exists(library.ImportPath))
								{
									Directory.CreateDirectory(library.ImportPath);
								}
							}
							catch { }

							#endregion

							// The folder is listed again here, so its contents can differ from
							// what the counting pass saw.
							string[] documentPathsToMigrateFrom = Directory.GetFiles(library.OldFolder.Location,
																					 fileFilter);
							foreach (string path in documentPathsToMigrateFrom)
							{
								try
								{
									if (this.Worker.CancellationPending)
									{
										return false;
									}
									this._statusText = String.Format("Migrating document.. {0} ({1}/{2} completed)",
																	 Path.GetFileName(path),
																	 filesProcessed,
																	 fileCount);

									int percentComplete = Math.Min(100, (int)(((double)filesProcessed / (double)fileCount) * 100));
									this.Worker.ReportProgress(percentComplete);
																		
									string migratedFile;
									DesktopMigration.ImportProFileUsingXsl(path,
																		   library.ImportPath,
																		   out migratedFile);
								}
								catch { }
								// Incremented outside the inner try, so a file whose import threw
								// still counts toward the progress.
								filesProcessed++;
							}
						}
						// Reports 100 after each library that exists, even when more libraries
						// remain to be processed.
						this.Worker.ReportProgress(100);
					}
					catch { }
				}
			}
			#endregion
			return true;
		}

		/// <summary>
		/// Returns true whether or not a user is logged in; the cloud library folders are reloaded
		/// only when one is.
		/// </summary>
		public bool MigrateCloud()
		{
			// Just load the library to get folders into manager
			CloudSyncManager manager = CloudSyncManager.GetInstance();
			if (!manager.IsLoggedIn)
			{
				return true;
			}
			manager.ReloadCloudLibraryFolders();
			return true;
		}


		#region Private members

		private string _errorString = String.Empty;
		private string _statusText = String.Empty;

		private int _proVersion;

		private BackgroundWorker _backgroundWorker;

		private bool _includeCloud = true;
		private bool _includePlaylist = true;
		private bool _includeMedia = true;
		
		private RVObservableCollection<RVMigrationLibrary> _libraries;

		#endregion

		/// <summary>
		/// The step results are ignored, and the documents step runs regardless of the Include
		/// flags. A failure while saving preferences is swallowed.
		/// </summary>
		public void PerformConversion()
		{
			if (this.IncludeMedia)
			{
				this.MigrateMedia();
			}

			if (this.IncludePlaylist)
			{
				this.MigratePlaylists();
			}

			this.MigrateDocuments();

			if (this.IncludeCloud)
			{
				this.MigrateCloud();
			}

			try
			{
				RVPreferences.GetInstance().Save();
			}
			catch (Exception)
			{
			}

			#region Reset the playlist document to force a load of resetted default

			if (this.IncludeMedia)
			{
				// Done only when the media step ran, after it may have replaced the bin playlist
				// files on disk.
				RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Audio, true);
				RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library, true);
			}

			#endregion
		}

	}
}
