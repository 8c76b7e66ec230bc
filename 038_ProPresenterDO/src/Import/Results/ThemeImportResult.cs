/*
 * Completes a theme import by turning each subfolder of an unzipped folder that holds a "Theme"
 * file into a theme under CommonPaths.Themes, named by the caller's name. Without media
 * management, the theme's asset references are relinked to the final theme folder and the whole
 * temp folder is copied. With it, assets found in an "Assets" subfolder go through a
 * theme-specific media factory and only the Theme file is copied. Every subfolder targets the same
 * destination folder. Imports from the media store or the What's New modal are also registered as
 * newly imported themes.
 */
using System.IO.Abstractions;
using FileAccess = System.IO.FileAccess;
using Pro.Common.Background;
using Pro.DO.Storage;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Import.Results;

/// <summary>
/// Theme Import Result
/// </summary>
public class ThemeImportResult : IImportResult
{
	/// <summary>
	/// Chooses between relinking and copying the whole folder, and importing media and copying only
	/// the Theme file.
	/// </summary>
	public bool ImportWithMediaManagement { get; }

	private readonly IThemeService _themeService;
	private readonly IMediaFactoryProvider _mediaFactoryProvider;
	/// <summary>
	/// Only the direct subfolders of this folder are treated as themes.
	/// </summary>
	private readonly string _unzippedFolder;
	private readonly IFileSystem _fileSystem;
	private readonly IFileService _fileService;
	private readonly IImportHelperServices _importHelpers;

	public ThemeImportResult(string unzippedFolder, IThemeService themeService, IMediaFactoryProvider mediaFactoryProvider, IFileSystem fileSystem,
		IFileService fileService, IImportHelperServices importHelpers, bool importWithMediaManagement)
	{
		_unzippedFolder = unzippedFolder;

		_themeService = themeService;
		_mediaFactoryProvider = mediaFactoryProvider;
		_fileSystem = fileSystem;
		_fileService = fileService;
		_importHelpers = importHelpers;
		ImportWithMediaManagement = importWithMediaManagement;
	}

	public string GetTargetFilename(IImportRequest request)
	{
		// Always empty; this result names no target file.
		return string.Empty;
	}

	public System.Threading.Tasks.Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		// Runs synchronously with overwrite passed as false.
		CompleteImport(process, request, name, false, dispatcher);
		return System.Threading.Tasks.Task.CompletedTask;
	}

	//Copy the assets to their new home and move media into our custom theme asset location
	public void CompleteImport(IImportProcess process, IImportRequest request, string name, bool overwrite, IUiDispatcher? dispatcher)
	{
		var pathForThemeAssets = CommonPaths.Themes;

		var directories = _fileSystem.Directory.GetDirectories(_unzippedFolder).Select(d => new RelativePath(d, false));
		foreach (var tempThemeFolder in directories)
		{
			var tempThemeAssetFolder = _fileSystem.Path.Combine(tempThemeFolder, "Assets");
			var tempThemeFile = new RelativePath(_fileSystem.Path.Combine(tempThemeFolder, "Theme"), false);

			// Subfolders without a "Theme" file are skipped entirely.
			if (tempThemeFile?.FullPath != null && _fileService.FileExists(tempThemeFile.FullPath))
			{
				// Example: name "Blue" relinks assets to Themes/Blue, using the asset path that
				// GetAssetPath builds from "Blue".
				if (ImportWithMediaManagement == false && tempThemeFile.FullPath != null)
				{
					var finalThemeFolder = _fileSystem.Path.Combine(pathForThemeAssets, name);

					_importHelpers.RelinkThemeAssets(tempThemeFile.FullPath, finalThemeFolder, ThemeExtensions.GetAssetPath(name));
				}
				else if (_fileSystem.Directory.Exists(tempThemeAssetFolder) && tempThemeFile.FullPath != null)
				{
					// The factory is keyed by the Theme file's name without extension, which for
					// this path is "Theme".
					_importHelpers.ImportThemeAssets(tempThemeFile.FullPath, tempThemeAssetFolder, _fileSystem,
						_mediaFactoryProvider.CreateForTheme(_fileSystem.Path.GetFileNameWithoutExtension(tempThemeFile.FullPath)));
				}

				//Create the actual theme
				var themeFolder = _fileSystem.Path.Combine(pathForThemeAssets, name);
				// CreateDirectory succeeds when the folder already exists.
				_fileSystem.Directory.CreateDirectory(themeFolder);

				// If the source is not valid or access is not granted, nothing is copied, but
				// registration below still runs.
				if (tempThemeFolder.IsValid && _fileService.WaitForFileAccess(themeFolder, false, null, FileAccess.ReadWrite, true))
				{
					if (ImportWithMediaManagement == false)
						_fileService.CopyFiles(tempThemeFolder, themeFolder, true);
					else
						_fileSystem.File.Copy(tempThemeFile, _fileSystem.Path.Combine(themeFolder, "Theme"), true);
				}

				// Registration happens only for these two sources.
				if (request.Source is ImportSource.MediaStore or ImportSource.WhatsNewModal)
				{
					// The returned work is started but not awaited, and a null theme service skips
					// registration.
					_themeService?.AddNewlyImportedThemeAsync(new ImportedThemeModel(name, DateTime.Now, false, false)).ExecuteAsync();
				}
			}
		}
	}
}
