/*
 * Builds a playlist bundle by filling a staging directory and zipping it to the export
 * destination. The staging directory gets Media and PDF subfolders. Referenced media, PDFs and
 * presentation files are copied into it, presentations the core owns are staged, and the
 * serialized playlists are written to a "data" file. Archive names are planned before anything is
 * copied. Clashing media and PDF names are placed under their folder name, and presentation names
 * get numeric suffixes. The names reserved go into a shared set and old-to-new paths go into a
 * shared map, which is later applied to the serialized playlists so their document paths match the
 * renamed files.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using Pro.CoreApplication.Workspace;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Utility;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Import;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.PlaylistDocument.Types;
using static Pro.SerializationInterop.RVProtoData.Playlist.Types;
using static Pro.SerializationInterop.RVProtoData.PlaylistItem.Types;
using PlaylistHelper = ProPresenter.DO.Playlists.PlaylistHelper;
using Pro.Common.Time;
using FileAccess = System.IO.FileAccess;
using ProtoHelper = Pro.Serialization.Utility.ProtoHelper;

namespace ProPresenter.DO.Export.Handlers
{
	public class PlaylistHandler : IRequestHandler
	{
		#region Constructor

		public PlaylistHandler(IFileSystem fileSystem, IFileService fileService, ICloudWorkspaceService cloudWorkspaceService)
		{
			_fileSystem = fileSystem;
			_fileService = fileService;
			_stage = new CorePresentationStage(fileSystem, cloudWorkspaceService);
		}

		#endregion

		#region Methods

		public bool CanHandle(IExportRequest request)
		{
			if (request is not PlaylistExportRequest playlistRequest)
			{
				return false;
			}

			return true;
		}

		public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict)
		{
			var playlistRequest = (PlaylistExportRequest)request;
			// Without a caller-supplied directory, staging happens in BundleExport under the
			// common temp folder.
			var exportPath = playlistRequest.StagingDirectory ?? _fileSystem.Path.Combine(CommonPaths.Temp, "BundleExport");
			var mediaSub = _fileSystem.Path.Combine(exportPath, "Media");
			var pdfSub = _fileSystem.Path.Combine(exportPath, "PDF");

			// The default staging directory is reset here; a staging directory supplied by the caller
			// must not exist yet.
			if (playlistRequest.StagingDirectory == null)
			{
				_fileService.DeleteDirectory(exportPath);
			}
			else if (_fileSystem.Directory.Exists(exportPath) || _fileSystem.File.Exists(exportPath))
			{
				throw new System.IO.IOException("The playlist export staging path is already in use.");
			}
			_fileSystem.Directory.CreateDirectory(exportPath);
			_fileSystem.Directory.CreateDirectory(mediaSub);
			_fileSystem.Directory.CreateDirectory(pdfSub);

			var dataFilename = "data";
			// Snapshot playlists are used as given; otherwise each playlist is cloned through
			// ICloneable and the clones are exported.
			var playlists = playlistRequest.PlaylistsAreSnapshots
				? playlistRequest.Playlists.ToArray()
				: playlistRequest.Playlists.Select(p => ((ICloneable<IPlaylist<ProPresenterCue>>)p).Clone()).ToArray();
			var mediaFiles = new List<string>();
			// Keyed by destination path, case-insensitively. When a later source maps to a
			// destination already taken, the first source wins. A different source gets a warning,
			// while the same source listed again is skipped silently.
			var copiedSources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); // destination -> source

			PlaylistHelper.FindMedia(playlists, f => mediaFiles.Add(f), playlistRequest.IncludeMedia);

			// Names are resolved separately for media and PDFs because they land in different
			// subfolders, so a video and a PDF with the same name do not count as a clash.
			var mediaArchiveNames = MediaArchiveNames(mediaFiles.Where(f => Pro.Common.FileSystem.FilenameExtensions.IsMediaFile(_fileSystem.Path.GetFileName(f))));
			var pdfArchiveNames = MediaArchiveNames(mediaFiles.Where(f => Pro.Common.FileSystem.FilenameExtensions.IsPDFFile(_fileSystem.Path.GetFileName(f))));
			var rootArchiveNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			var renamed = new Dictionary<URL, URL>(); // old stored path -> new stored path
			// Replaces a serialized presentation item's document path when that path was renamed
			// during archive-name reservation.
			void RewriteDocumentPath(PlaylistItem.Types.Presentation item)
			{
				if (renamed.TryGetValue(item.DocumentPath, out var newPath))
				{
					item.DocumentPath = newPath;
				}
			}
			// Runs before the copy loop so presentation files are copied under their reserved
			// names. It also seeds rootArchiveNames, which StageCorePresentationsAsync reuses so
			// staged presentations never take a name already used at the root.
			var presentationArchiveNames = FileBackedPresentationArchiveNames(playlists, rootArchiveNames, renamed);

			foreach (var file in mediaFiles)
			{
				if (process.ExportCanceled)
				{
					break;
				}
				var filename = _fileSystem.Path.GetFileName(file);
				var isMedia = Pro.Common.FileSystem.FilenameExtensions.IsMediaFile(filename);
				var isPdf = Pro.Common.FileSystem.FilenameExtensions.IsPDFFile(filename);
				var isPresentation = Pro.Common.FileSystem.FilenameExtensions.IsProPresentationFile(filename);
				// Files that are neither media, PDF nor presentation get an empty target and fall
				// through to the warning below. Missing presentation files produce no warning
				// here, because StageCorePresentationsAsync covers presentations whose source file
				// does not exist.
				var exportSub = isMedia ? mediaSub : isPdf ? pdfSub : isPresentation ? exportPath : string.Empty;
				if (!string.IsNullOrWhiteSpace(exportSub) && _fileSystem.File.Exists(file))
				{
					var archiveFilename = exportSub == mediaSub && mediaArchiveNames.TryGetValue(file, out var archiveName) ? archiveName
						: exportSub == pdfSub && pdfArchiveNames.TryGetValue(file, out var pdfArchiveName) ? pdfArchiveName
						: exportSub == exportPath && presentationArchiveNames.TryGetValue(file, out var presentationArchiveName) ? presentationArchiveName
						: filename;
					var dst = _fileSystem.Path.Combine(exportSub, archiveFilename);
					if (copiedSources.TryGetValue(dst, out var existingSource))
					{
						if (!string.Equals(existingSource, file, StringComparison.OrdinalIgnoreCase))
						{
							playlistRequest.ReportWarning?.Invoke($"The playlist's media could not be exported because another file has the same name and folder: {file}");
						}
						continue;
					}
					copiedSources.Add(dst, file);

					// A clash-resolved media name such as "Hymns\bg.jpg" contains a folder, which
					// must exist before the copy.
					if (!string.Equals(archiveFilename, filename, StringComparison.Ordinal))
					{
						_fileSystem.Directory.CreateDirectory(_fileSystem.Path.GetDirectoryName(dst));
					}

					// The copy happens only when WaitForFileAccess on the destination returns
					// true; otherwise a warning is reported and the file is left out.
					if ((bool)FileHelper.WaitForFileAccess(dst, false, null, FileAccess.ReadWrite, true))
					{
						request.CurrentItemName = _fileSystem.Path.GetFileName(file);
						await updateStatus(request);
						if (isPresentation)
						{
							// Presentation files go through
							// PresentationHandler.CopyPresentationForLegacyExport rather than a
							// plain file copy.
							PresentationHandler.CopyPresentationForLegacyExport(_fileSystem, file, dst);
						}
						else
						{
							_fileSystem.File.Copy(file, dst, true);
						}
					}
					else
					{
						playlistRequest.ReportWarning?.Invoke($"The playlist's media could not be copied: {file}");
					}
				}
				else if (!isPresentation)
				{
					playlistRequest.ReportWarning?.Invoke($"The playlist's media could not be exported: {file}");
				}
			}

			// Runs after the copy loop, so file-backed presentations have already reserved their
			// names and staged ones receive suffixes on a clash.
			await StageCorePresentationsAsync(process, request, playlists, exportPath, updateStatus, rootArchiveNames, renamed);

			var document = new PlaylistDocument
			{
				ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
				Type = PlaylistDocument.Types.Type.Archive,
				RootNode = new Pro.SerializationInterop.RVProtoData.Playlist
				{
					Uuid = Guid.NewGuid().ToUUID(),
					Type = Pro.SerializationInterop.RVProtoData.Playlist.Types.Type.Playlists,
					Playlists = new PlaylistArray()
				}
			};
			var playlistProtos = playlists.Select(p => p.ProtoSerialize()).ToArray();
			// Renames are applied to the serialized protos only; the playlist objects themselves
			// keep their original document paths.
			if (renamed.Count > 0)
			{
				foreach (var playlistProto in playlistProtos)
				{
					ImportHelper.FindMedia(playlistProto, _ => { }, item => RewriteDocumentPath(item));
				}
			}
			document.RootNode.Playlists.Playlists.AddRange(playlistProtos);

			//  stop if the export was requested to stop
			if (process.ExportCanceled)
			{
				return;
			}

			ProtoHelper.WriteFile(_fileSystem.Path.Combine(exportPath, dataFilename), document);

			request.CurrentItemName = process.Destination;
			request.Archiving = true;
			await updateStatus(request);

			// the archiving operation doesn't overwrite an existing file so wait for access and delete the file if it exists
			if (_fileSystem.File.Exists(process.Destination))
			{
				// The existing archive is deleted only when access to it is granted; otherwise
				// zipping proceeds with the file still there.
				if ((bool) _fileService.WaitForFileAccess(process.Destination, false, null, FileAccess.ReadWrite, true))
				{
					_fileSystem.File.Delete(process.Destination);
				}
			}

			// zip the contents
			ZipHelper.ZipFolder(exportPath, process.Destination);
		}

		/// <summary>
		/// Archive file names alone identify the media, so resources with the same name in different
		/// folders would overwrite one another. Each file whose name clashes is placed under the name
		/// of its folder.
		/// </summary>
		public static IReadOnlyDictionary<string, string> MediaArchiveNames(IEnumerable<string> files)
		{
			// Duplicates are removed first so one path listed twice is not mistaken for a clash.
			// For example, C:\A\bg.jpg and C:\B\bg.jpg become "A\bg.jpg" and "B\bg.jpg", while a
			// lone C:\C\logo.png stays "logo.png".
			var distinct = files.Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
			var clashing = distinct.GroupBy(f => System.IO.Path.GetFileName(f), StringComparer.OrdinalIgnoreCase)
				.Where(g => g.Count() > 1).SelectMany(g => g).ToHashSet(StringComparer.OrdinalIgnoreCase);
			return distinct.ToDictionary(f => f, f =>
			{
				if (clashing.Contains(f))
				{
					var folder = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(f));
					// A file with no parent folder name keeps its bare file name.
					if (!string.IsNullOrEmpty(folder))
					{
						return System.IO.Path.Combine(folder, System.IO.Path.GetFileName(f));
					}
				}
				return System.IO.Path.GetFileName(f);
			}, StringComparer.OrdinalIgnoreCase);
		}

		private Dictionary<string, string> FileBackedPresentationArchiveNames(IEnumerable<IPlaylist<ProPresenterCue>> playlists, HashSet<string> archiveNames, Dictionary<URL, URL> renamed)
		{
			var archiveNamesByPath = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (var presentation in PlaylistHelper.FindPresentations(playlists))
			{
				var sourcePath = (string)presentation.SourceFile;
				var filename = _fileSystem.Path.GetFileName(sourcePath);
				// Each source path reserves a name once. Presentations whose file does not exist
				// are left to core staging.
				if (!string.IsNullOrWhiteSpace(filename) && !archiveNamesByPath.ContainsKey(sourcePath) && _fileSystem.File.Exists(sourcePath))
				{
					archiveNamesByPath[sourcePath] = ReserveArchiveName(presentation, filename, archiveNames, renamed);
				}
			}
			return archiveNamesByPath;
		}

		private string ReserveArchiveName(IPresentation presentation, string filename, HashSet<string> archiveNames, Dictionary<URL, URL> renamed)
		{
			var archiveName = filename;
			// HashSet.Add returns false when the name is taken, so the loop tries " (2)", " (3)"
			// and so on. The base name is trimmed so base plus suffix fits
			// FileHelper.MaxFilenameLength. For example, with "Song.pro" taken, the next
			// presentation gets "Song (2).pro".
			for (var number = 2; !archiveNames.Add(archiveName); number++)
			{
				var suffix = $" ({number}){_fileSystem.Path.GetExtension(filename)}";
				var baseName = _fileSystem.Path.GetFileNameWithoutExtension(filename);
				archiveName = baseName[..Math.Min(baseName.Length, FileHelper.MaxFilenameLength - suffix.Length)] + suffix;
			}

			if (!string.Equals(archiveName, filename, StringComparison.OrdinalIgnoreCase))
			{
				var directory = _fileSystem.Path.GetDirectoryName((string)presentation.SourceFile) ?? string.Empty;
				// The map key is the serialized source URL and the value a relative path with the
				// new name in the same directory; RewriteDocumentPath later uses this entry.
				renamed[presentation.SourceFile.Serialize()] = new RelativePath(_fileSystem.Path.Combine(directory, archiveName), false).Serialize();
			}
			return archiveName;
		}

		private async Task StageCorePresentationsAsync(IExportProcess process, IExportRequest request, IEnumerable<IPlaylist<ProPresenterCue>> playlists, string exportPath, UpdateStatusDelegate updateStatus, HashSet<string> archiveNames, Dictionary<URL, URL> renamed)
		{
			// Presentations are staged only when the core owns the presentation files.
			if (!_stage.CoreOwnsPresentationFiles)
			{
				return;
			}

			var staged = new HashSet<Guid>();
			foreach (var presentation in PlaylistHelper.FindPresentations(playlists))
			{
				if (process.ExportCanceled)
				{
					return;
				}

				var sourcePath = (string)presentation.SourceFile;
				var filename = _fileSystem.Path.GetFileName(sourcePath);
				// Skips blank names, presentations whose source file exists (those were copied in
				// the media loop), and any presentation ID already staged.
				if (string.IsNullOrWhiteSpace(filename) || _fileSystem.File.Exists(sourcePath) || !staged.Add(presentation.ID))
				{
					continue;
				}

				var archiveName = ReserveArchiveName(presentation, filename, archiveNames, renamed);
				request.CurrentItemName = presentation.Name;
				await updateStatus(request);

				// The staged source is disposed at the end of each iteration, after its file has
				// been copied into the staging directory.
				using var source = await _stage.StageAsync(presentation);
				_fileSystem.File.Copy(source.FilePath, _fileSystem.Path.Combine(exportPath, archiveName), true);
			}
		}
		#endregion

		#region Members

		private readonly IFileSystem _fileSystem;
		private readonly IFileService _fileService;
		private readonly CorePresentationStage _stage;

		#endregion
	}
}
