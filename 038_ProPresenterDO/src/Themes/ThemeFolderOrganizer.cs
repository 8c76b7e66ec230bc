using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.DO.Storage;
using Pro.Entity.Persistence;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.DO.Themes
{
    /// <summary>
	/// Theme-library folder organization: a display container for the theme
	/// picker, drag moves and copies, and folder create/rename/delete over the
	/// root's folder tree, with empty folder paths persisted through the local store.
	/// </summary>
	public sealed class ThemeFolderOrganizer: NotifyPropertyChangedBase, IThemeFolderOrganizer
	{
		private readonly ThemeCollection _themes;
		private readonly ICommonPathsWrapper _commonPaths;
		private readonly ILocalThemeFoldersStore _store;
		private readonly IFileSystem _fileSystem;
		private ThemeContainer _pickerTree;
		/// <summary>
		/// Nesting depth of batch operations. While above zero, ThemeTree changes don't rebuild,
		/// and only the outermost batch rebuilds when it ends.
		/// </summary>
		private int _rebuildSuppressionCount;

		/// <summary>
		/// The display container used by the theme picker. It is built from the
		/// loaded themes and overlays the persisted local folder paths so empty
		/// folders appear alongside the themes.
		/// </summary>
		public ThemeContainer PickerTree
		{
			get => _pickerTree;
			private set => SetValue(nameof(PickerTree), ref _pickerTree, value);
		}

		public ThemeFolderOrganizer(ThemeCollection themes,
			ICommonPathsWrapper commonPaths,
			ILocalThemeFoldersStore store,
			IFileSystem fileSystem)
		{
			_themes = themes;
			_commonPaths = commonPaths;
			_store = store;
			_fileSystem = fileSystem;
			_themes.PropertyChanged += OnThemesPropertyChanged;
			// A collection that is already loaded is projected immediately; otherwise
			// the rebuild follows when it reports its theme tree.
			if (_themes.ThemeTree is not null)
				Rebuild();
		}

		private void OnThemesPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(ThemeCollection.ThemeTree))
				RequestRebuild();
		}

		private void RequestRebuild()
		{
			if (_rebuildSuppressionCount > 0)
				return;

			Rebuild();
		}

		private void BeginRebuildSuppression()
			=> _rebuildSuppressionCount++;

		private void EndRebuildSuppression()
			=> _rebuildSuppressionCount--;

		public ThemeContainer RefreshProjection()
		{
			// Unlike the other rebuilds, this doesn't write pruned folder paths back to the store.
			Rebuild(false);

			return PickerTree
				?? throw new InvalidOperationException("The theme projection could not be refreshed.");
		}

		private void Rebuild(bool persistFolderCleanup = true)
		{
			// Store paths that run into a theme are dropped. For example, a stored ["A", "B"] goes
			// when "A" is a theme.
			var localFolderPaths = LocalFolderPaths;
			var loadedThemes = _themes.ToArray();
			// This tree of themes alone is used only to detect those conflicts.
			var tree = ThemeContainer.GenerateContainers(loadedThemes, Array.Empty<IReadOnlyList<string>>());
			var folders = localFolderPaths.Where(p => !ConflictsWithTheme(tree, p)).ToArray();
			// Where only removes entries, so a length change means something was pruned, and only
			// then is the store written.
			if (persistFolderCleanup && folders.Length != localFolderPaths.Count)
				LocalFolderPaths = folders;

			// Themes are detached from the probe tree and the previous picker tree before the new
			// tree is built from them.
			tree.DetachThemes();
			PickerTree?.DetachThemes();
			PickerTree = ThemeContainer.GenerateContainers(loadedThemes, folders);
		}

		private static bool ConflictsWithTheme(
			ThemeContainer tree,
			IReadOnlyList<string> path)
		{
			var node = tree;
			foreach (var component in path)
			{
				node = node.Descendant([component]);
				// The path runs past every existing node, so it is a plain empty folder.
				if (node is null)
					return false;
				if (node.Theme is not null)
					return true;
			}
			return false;
		}

		/// <summary>Locator path prefixes of the local theme folders (see ILocalThemeFoldersStore), scoped to the root's path.</summary>
		private IReadOnlyList<IReadOnlyList<string>> LocalFolderPaths
		{
			get => _store.GetFolderPaths(_commonPaths.Themes);
			// The setter stores paths deduplicated, so callers may append without checking.
			set => _store.SetFolderPaths(_commonPaths.Themes, Deduplicated(value));
		}

		private void UpdateLocalFolderPaths(
			Func<IReadOnlyList<IReadOnlyList<string>>, IEnumerable<IReadOnlyList<string>>> update)
		{
			// The list is materialized before storing. The rebuild that follows is skipped inside
			// a batch.
			LocalFolderPaths = update(LocalFolderPaths).ToArray();
			RequestRebuild();
		}

		private static IReadOnlyList<IReadOnlyList<string>> Deduplicated(IEnumerable<IReadOnlyList<string>> paths)
		{
			// Empty paths are dropped. Duplicates are compared ignoring case, and the first
			// occurrence is kept.
			var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			return paths.Where(p => p.Count > 0
									&& seen.Add(string.Join('\\', p))).ToArray();
		}

		/// <summary>
		/// Creates a folder in the local theme library by persisting its locator
		/// path. <paramref name="parent"/> is the picker project container (the
		/// root, or a folder within it). The returned path is the locator path the
		/// created empty folder lives at, or null if no folder was created.
		/// </summary>
		public IReadOnlyList<string> CreateFolder(ThemeContainer parent, string rawName)
		{
			if (string.IsNullOrWhiteSpace(rawName))
				return null;
			var name = LibraryHelper.CleanedFilename(rawName);
			if (LibraryHelper.IsInvalidManagedDocumentName(name)
				|| (!parent.IsRoot && !parent.IsFolder))
				return null;
			var path = parent.PathComponents;
			// Siblings come from PickerTree so persisted empty folders count as taken. If the node
			// isn't found, any name is free.
			var siblings = PickerTree?.Descendant(path)?.Children.Select(c => c.Name)
					   ?? Enumerable.Empty<string>();
			// For example, "Songs" next to "Songs" and "Songs 2" becomes "Songs 3".
			var folderPath = path.Append(UniqueName(name, siblings)).ToArray();

			UpdateLocalFolderPaths(paths => paths.Append(folderPath));

			return folderPath;
		}

		/// <summary>
		/// Re-adds the persisted path of a folder that holds no theme.
		/// </summary>
		public void KeepFolder(IReadOnlyList<string> folderPath)
		{
			// An empty path and a folder that still holds a theme are ignored.
			if (folderPath.Count > 0
				&& !_themes.Any(theme => StartsWith(ThemeContainer.SplitPath(theme.Path), folderPath)))
				UpdateLocalFolderPaths(paths => paths.Append(folderPath));
		}

		/// <summary>
		/// Whether another sibling (immediate child) of <paramref name="folder"/>
		/// already has <paramref name="name"/>, ignoring case and
		/// <paramref name="folder"/> itself.
		/// </summary>
		public bool IsNameTaken(ThemeContainer folder, string name)
		{
			var parent = folder.Parent;
			// The root has no parent, so no name is ever taken for it.
			return parent is not null && parent.Children.Any(c => !ReferenceEquals(c, folder)
																  && string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Renames a folder by moving it in place. Returns the names of themes
		/// that could not be moved.
		/// </summary>
		public Task<IReadOnlyList<string>> RenameFolderAsync(ThemeContainer folder, string newName)
		{
			if (!folder.IsFolder)
				return Task.FromResult<IReadOnlyList<string>>(Array.Empty<string>());

			// The same parent with a new last component. The name is used as given, not made
			// unique.
			return RelocateAsync(folder, folder.PathComponents.SkipLast(1).Append(newName).ToArray(),
				ThemeTransfer.Move);
		}
		
		/// <summary>
		/// Deletes a folder and all of its descendant themes from the collection and
		/// returns the names of themes that could not be deleted. If any theme
		/// remains, the persisted folder paths are kept. Cancellation stops
		/// deleting and counts the remaining themes as not deleted.
		/// </summary>
		public async Task<IReadOnlyList<string>> DeleteFolderAsync(
			ThemeContainer folder,
			CancellationToken cancellationToken = default)
		{
			if (!folder.IsFolder)
				return Array.Empty<string>();

			// Throws before anything has changed.
			cancellationToken.ThrowIfCancellationRequested();
			var folderPath = folder.PathComponents;
			var failedNames = new List<string>();
			// Each removal changes ThemeTree. Suppression keeps this to the single rebuild in
			// finally.
			BeginRebuildSuppression();
			try
			{
				// The snapshot is needed because removal changes the descendants.
				foreach (var theme in folder.DescendantThemes.ToArray())
				{
					try
					{
						// After cancellation every remaining theme throws here, so all of them are
						// counted as not deleted.
						cancellationToken.ThrowIfCancellationRequested();
						if (!await _themes.RemoveAsync(theme))
							failedNames.Add(theme.Name);
					}
					catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
					{
						failedNames.Add(theme.Name);
					}
					catch (Exception exception)
					{
						Log.Error("Failed to delete theme {0} in folder: {1}", theme.Name, exception);
						failedNames.Add(theme.Name);
					}
				}

				// The folder's paths go only when every theme was deleted. The parent is added so
				// it stays visible as an empty folder, unless it still holds themes or other
				// folder paths. A top-level folder's parent path is empty and is dropped by
				// Deduplicated.
				UpdateLocalFolderPaths(paths =>
				{
					var parentPath = folderPath.SkipLast(1).ToArray();
					IEnumerable<IReadOnlyList<string>> remaining =
						failedNames.Count == 0
							? paths.Where(p => !StartsWith(p, folderPath))
							: paths;
					var result = remaining.Append(parentPath).ToArray();
					var hasThemes = _themes.Any(theme => StartsWith(
						ThemeContainer.SplitPath(theme.Path), parentPath));
					var hasFolders = result.Any(path =>
						path.Count > parentPath.Length && StartsWith(path, parentPath));
					return result.Where(path => !PathEquals(path, parentPath) || (!hasThemes && !hasFolders));
				});
				return failedNames;
			}
			finally
			{
				EndRebuildSuppression();
				// Only the outermost batch rebuilds.
				if (_rebuildSuppressionCount == 0)
					Rebuild();
			}
		}

		/// <summary>
		/// Moves or copies <paramref name="item"/> (a theme or a whole subtree) into
		/// <paramref name="destination"/> (the library root or a folder within it),
		/// self-validating the <see cref="CanTransfer"/> structure invariant.
		/// </summary>
		public Task<IReadOnlyList<string>> TransferAsync(ThemeContainer item, ThemeContainer destination,
			ThemeTransfer transfer,
			CancellationToken cancellationToken = default)
		{
			// An invalid drop does nothing and reports no failures.
			if (!CanTransfer(item, destination))
				return Task.FromResult<IReadOnlyList<string>>(Array.Empty<string>());
			var siblings = (PickerTree?.Descendant(destination.PathComponents) ?? destination)
				.Children.Select(c => c.Name);
			// For example, "Easter" dropped beside an existing "Easter" becomes "Easter 2".
			var newPath = destination.PathComponents.Append(UniqueName(item.Name, siblings)).ToArray();
			return RelocateAsync(item, newPath, transfer, cancellationToken);
		}

		private async Task<IReadOnlyList<string>> RelocateAsync(ThemeContainer item,
			IReadOnlyList<string> destinationPath, ThemeTransfer transfer,
			CancellationToken cancellationToken = default)
		{
			cancellationToken.ThrowIfCancellationRequested();
			var sourcePath = item.PathComponents;
			var isFolder = item.IsFolder;
			// A theme item moves alone. A folder moves all of its descendant themes.
			var themes = item.Theme is { } single ? new[] { single } : item.DescendantThemes.ToArray();
			// The source prefix is replaced by the destination. For example, source ["A"], theme
			// A/B/T and destination ["X", "A"] give X/A/B/T. For a single theme the result is
			// destinationPath itself.
			var jobs = themes.Select(t =>
				(theme: t, newPath: destinationPath.Concat(
					ThemeContainer.SplitPath(t.Path).Skip(sourcePath.Count)).ToArray())).ToArray();
			var failedNames = new List<string>();
			BeginRebuildSuppression();
			try
			{
				foreach (var (theme, newPath) in jobs)
				{
					try
					{
						cancellationToken.ThrowIfCancellationRequested();
						if (!await RelocateThemeAsync(theme, newPath, transfer))
							failedNames.Add(theme.Name);
					}
					catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
					{
						failedNames.Add(theme.Name);
					}
					catch (Exception exception)
					{
						Log.Error("Failed to {0} theme {1}: {2}", transfer, theme.Name, exception);
						failedNames.Add(theme.Name);
					}
				}

				// When every theme failed, the folder paths are left untouched. A folder without
				// themes still has its paths relocated.
				if (jobs.Length != 0 && failedNames.Count == jobs.Length)
					return failedNames;

				// A partially failed move keeps the source folder paths, as a copy would.
				var localTransfer = failedNames.Count > 0 ? ThemeTransfer.Copy : transfer;
				UpdateLocalFolderPaths(paths =>
				{
					var result = LocalFolderPathsAfterTransfer(paths, sourcePath, isFolder,
						destinationPath, localTransfer);
					// The source parent remains as an empty folder only if it has no themes and no
					// subfolder paths left.
					var sourceParentPath = sourcePath.SkipLast(1).ToArray();
					var hasThemes = _themes.Any(theme => StartsWith(
						ThemeContainer.SplitPath(theme.Path), sourceParentPath));
					var hasFolders = result.Any(path =>
						path.Count > sourceParentPath.Length
						&& StartsWith(path, sourceParentPath));
					return result.Where(path => !PathEquals(path, sourceParentPath)
						|| (!hasThemes && !hasFolders));
				});
				return failedNames;
			}
			finally
			{
				EndRebuildSuppression();
				if (_rebuildSuppressionCount == 0)
					Rebuild();
			}
		}

		private async Task<bool> RelocateThemeAsync(Theme theme, IReadOnlyList<string> path,
			ThemeTransfer transfer)
		{
			if (transfer is ThemeTransfer.Move)
			{
				var outcome = await _themes.MoveAsync(theme, path);
				// A move the collection declines counts as failed. Exceptions propagate to the
				// caller, which logs and counts them.
				if (outcome.Outcome != DocumentRelocationOutcome.Relocated)
				{
					Log.Warning("Core declined to move theme {0}: {1}",
						theme.Name, outcome.Outcome);
					return false;
				}
				return true;
			}

			// A copy clones the slides and their asset files into the new location.
			var targetDirectoryName = path.Aggregate(string.Empty, LogicalPath.Combine);
			// The copy gets cloned slides rather than the source theme's slide objects.
			var copiedSlides = theme.Select(slide => slide.Clone()).ToArray();
			// Assets are copied and the clones re-pointed before the copy is added.
			CopyAssets(theme.Path, targetDirectoryName, copiedSlides);
			_themes.Add(path[^1], copiedSlides, targetDirectoryName);
			return true;
		}

		/// <summary>Copies a theme's asset files to the copy's asset directory and points the copied slides' media at them.</summary>
		private void CopyAssets(string sourcePath, string destinationPath, IReadOnlyList<TemplateSlide> slides)
		{
			var sourceAssetPath = ThemeExtensions.GetAssetPath(_commonPaths.Themes, sourcePath);
			var destinationAssetPath = ThemeExtensions.GetAssetPath(_commonPaths.Themes, destinationPath);
			// With no asset directory, the cloned media keep their original sources.
			if (!_fileSystem.Directory.Exists(sourceAssetPath))
				return;

			var copiedPaths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (var filePath in _fileSystem.Directory.EnumerateFiles(
				sourceAssetPath, "*", SearchOption.AllDirectories))
			{
				var relativePath = Path.GetRelativePath(sourceAssetPath, filePath);
				// Existing files are never overwritten, and the relative directory structure is
				// kept.
				var copiedPath = UniqueAssetPath(Path.Combine(destinationAssetPath, relativePath));
				_fileSystem.Directory.CreateDirectory(Path.GetDirectoryName(copiedPath)
													  ?? destinationAssetPath);
				_fileSystem.File.Copy(filePath, copiedPath);
				copiedPaths[relativePath] = copiedPath;
			}

			// The trailing separator keeps a sibling directory such as "Theme 2" from matching
			// "Theme".
			var sourceAssetPrefix = Path.TrimEndingDirectorySeparator(sourceAssetPath) + Path.DirectorySeparatorChar;
			// The media action and background may be null. OfType filters out those entries and
			// anything that isn't file media.
			foreach (var file in slides
				.SelectMany(s => CustomSlide.GetTrackedMediaFromElements(s.Slide.Elements).Cast<ITrackedMedia>()
					.Append(s.MediaAction?.FileMedia as ITrackedMedia)
					.Append(s.Slide.BackgroundMedia as ITrackedMedia))
				.OfType<FileMediaBase>())
			{
				var sourceFilePath = file.SourceFile.FullPath;
				// Media outside the source asset directory keeps its original source.
				if (sourceFilePath?.StartsWith(sourceAssetPrefix, StringComparison.OrdinalIgnoreCase) != true)
					continue;

				var relativePath = sourceFilePath[sourceAssetPrefix.Length..];
				// Only files that were actually copied are re-pointed.
				if (copiedPaths.TryGetValue(relativePath, out var copiedPath))
					file.UpdateSource(false, new RelativePath(copiedPath), true);
			}
		}

		/// <summary>An assets path, suffixed so an existing file is never overwritten.</summary>
		private string UniqueAssetPath(string path)
		{
			if (!_fileSystem.File.Exists(path))
				return path;

			var directory = Path.GetDirectoryName(path) ?? string.Empty;
			var name = Path.GetFileNameWithoutExtension(path);
			var extension = Path.GetExtension(path);
			for (var count = 2; ; count++)
			{
				// For example, "logo.png" becomes "logo 2.png", then "logo 3.png". The loop runs
				// until a free name is found.
				var candidate = Path.Combine(directory, $"{name} {count}{extension}");
				if (!_fileSystem.File.Exists(candidate))
					return candidate;
			}
		}

		// Returns the first of <c>name</c>, <c>name 2</c>, <c>name 3</c>, ...
		// not already in <paramref name="existingNames"/>.
		public static string UniqueName(string name, IEnumerable<string> existingNames)
		{
			// Names are compared ignoring case.
			var taken = new HashSet<string>(existingNames, StringComparer.OrdinalIgnoreCase);
			if (!taken.Contains(name))
				return name;
			var suffix = 2;
			while (taken.Contains($"{name} {suffix}"))
				suffix++;
			return $"{name} {suffix}";
		}

		/// <summary>
		/// Whether <paramref name="item"/> can be dropped into <paramref name="destination"/>:
		/// the item can't be the root, the destination must be the root or a folder, a
		/// folder can't be dropped into itself or one of its own descendants, and the item
		/// can't be dropped into the folder it currently lives in.
		/// </summary>
		public static bool CanTransfer(ThemeContainer item, ThemeContainer destination)
		{
			if (item.IsRoot || (!destination.IsRoot && !destination.IsFolder))
				return false;
			var itemPath = item.PathComponents;
			var destinationPath = destination.PathComponents;
			// StartsWith also matches equal paths, so a folder can't be dropped onto itself.
			if (item.IsFolder && StartsWith(destinationPath, itemPath))
				return false;
			// Dropping into the item's current parent would change nothing.
			return !PathEquals(itemPath.SkipLast(1).ToArray(), destinationPath);
		}

		/// <summary>
		/// The persisted folder paths after relocating a subtree: descendant folder
		/// paths are replaced by their new paths under
		/// <paramref name="destinationPath"/>, and on a move the source parent
		/// keeps existing as a folder.
		/// </summary>
		public static IReadOnlyList<IReadOnlyList<string>> LocalFolderPathsAfterTransfer(
			IReadOnlyList<IReadOnlyList<string>> paths,
			IReadOnlyList<string> sourcePath, bool isFolder,
			IReadOnlyList<string> destinationPath, ThemeTransfer transfer)
		{
			var result = paths.ToList();
			if (isFolder)
			{
				// Computed from the original paths, before a move removes them. For example, a
				// move of ["A"] to ["X", "A"] turns ["A", "E"] into ["X", "A", "E"].
				var relocated = paths.Where(p => StartsWith(p, sourcePath))
					.Select(p => destinationPath.Concat(p.Skip(sourcePath.Count)).ToArray()).ToArray();
				if (transfer is ThemeTransfer.Move)
					result.RemoveAll(p => StartsWith(p, sourcePath));
				result.AddRange(relocated);
				// The destination folder itself is always recorded.
				result.Add(destinationPath);
			}
			if (transfer is ThemeTransfer.Move)
				result.Add(sourcePath.SkipLast(1).ToArray());
			// The empty path of a top-level item's parent is dropped.
			return result.Where(p => p.Count > 0).ToArray();
		}

		private static bool StartsWith(IReadOnlyList<string> path, IReadOnlyList<string> prefix)
			=> path.Count >= prefix.Count && PathEquals(path.Take(prefix.Count).ToArray(), prefix);

		private static bool PathEquals(IReadOnlyList<string> lhs, IReadOnlyList<string> rhs)
			=> lhs.SequenceEqual(rhs, StringComparer.OrdinalIgnoreCase);

	}
}
