using System.IO;
using System.IO.Abstractions;
using Pro.Common.Logging;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.ChangeDirectory;

public class CrdtProtoDirectoryFileScanner : ICrdtProtoDirectoryFileScanner
{
    private readonly IFileSystem _fileSystem;
    private readonly ILogger _logger;

    public bool ShouldLoadLegacy { get; private set; }

    public CrdtProtoDirectoryFileScanner(IFileSystem fileSystem, ILogger logger)
    {
        _fileSystem = fileSystem;
        _logger = logger;
    }

    /// <summary>
    /// Looks through the workspace's configuration, libraries, playlists, presets and themes and
    /// sets ShouldLoadLegacy when any of them holds a legacy file to load; missing folders count
    /// as having none.
    /// </summary>
    public void ValidateWorkspace(IWorkspace workspaceFolder)
    {
        bool Check(string folder, Func<IDirectoryInfo, bool> process)
        {
            var directory = _fileSystem.DirectoryInfo.New(_fileSystem.Path.Combine(workspaceFolder.Path, folder));
            return directory.Exists && process(directory);
        }

        ShouldLoadLegacy = Check(CommonPaths.ConfigurationPostfix, ProcessConfigurationFiles) ||
                           Check(CommonPaths.LibraryPostfix, ProcessLibrary) ||
                           Check(CommonPaths.PlaylistPostfix, ProcessPlaylists) ||
                           Check(CommonPaths.PresetsPostFix, ProcessPresets) ||
                           Check(CommonPaths.ThemesPostfix, ProcessThemes);
        _logger.Info("Workspace {0} {1} legacy files to load.", workspaceFolder.Path, ShouldLoadLegacy ? "has" : "has no");
    }

    /// <summary>
    /// Short-circuits on the first configuration file needing the legacy load, so later names are
    /// not checked.
    /// </summary>
    private bool ProcessConfigurationFiles(IDirectoryInfo directory)
        => CheckShouldLoadLegacy(directory.FullName, "Calendar") ||
           CheckShouldLoadLegacy(directory.FullName, "ClearGroups") ||
           CheckShouldLoadLegacy(directory.FullName, "KeyMappings") ||
           CheckShouldLoadLegacy(directory.FullName, "Groups") ||
           CheckShouldLoadLegacy(directory.FullName, "Labels") ||
           CheckShouldLoadLegacy(directory.FullName, "Macros") ||
           CheckShouldLoadLegacy(directory.FullName, "Messages") ||
           CheckShouldLoadLegacy(directory.FullName, "Workspace") ||
           CheckShouldLoadLegacy(directory.FullName, "RALVAVIA") ||
           CheckShouldLoadLegacy(directory.FullName, "Stage") ||
           CheckShouldLoadLegacy(directory.FullName, "Props") ||
           CheckShouldLoadLegacy(directory.FullName, "Timers");

    /// <summary>
    /// Each .pro file is checked against cloud files in its own folder, covering nested library
    /// subfolders.
    /// </summary>
    private bool ProcessLibrary(IDirectoryInfo directory)
        => directory.GetFiles("*.pro", SearchOption.AllDirectories).Any(p => CheckShouldLoadLegacy(p.Directory?.FullName ?? string.Empty, p.Name));

    private bool ProcessPlaylists(IDirectoryInfo directory)
        => CheckShouldLoadLegacy(directory.FullName, "Media") ||
           CheckShouldLoadLegacy(directory.FullName, "Audio") ||
           CheckShouldLoadLegacy(directory.FullName, "Library") ||
           CheckFolderShouldLoadLegacy(directory, "Templates");

    private bool ProcessPresets(IDirectoryInfo directory)
        => CheckFolderShouldLoadLegacy(directory, "Effect") ||
           CheckFolderShouldLoadLegacy(directory, "Transition");

    /// <summary>
    /// Only files directly inside the named subfolder are checked, and .proCloud files are excluded
    /// so a cloud copy is never treated as its own legacy document.
    /// </summary>
    private bool CheckFolderShouldLoadLegacy(IDirectoryInfo directory, string subFolder)
        => directory
            .GetDirectories(subFolder)
            .SelectMany(d => d.GetFiles("*"))
            .Where(f => f.Extension != ".proCloud")
            .Any(f => CheckShouldLoadLegacy(f.Directory?.FullName ?? string.Empty, f.Name));

    /// <summary>
    /// Matches files named exactly "Theme" at any depth below the directory.
    /// </summary>
    private bool ProcessThemes(IDirectoryInfo directory)
        => directory.GetFiles("Theme", SearchOption.AllDirectories).Any(f => CheckShouldLoadLegacy(f.Directory?.FullName ?? string.Empty, f.Name));

    /// <summary>
    /// Returns true when the legacy file should be loaded: it exists and either has no matching
    /// cloud file or is newer than that cloud file by at least the threshold. A missing containing
    /// directory always gives false.
    /// </summary>
    private bool CheckShouldLoadLegacy(string containingDirectory, string baseFileName)
    {
        var fullPath = _fileSystem.Path.Combine(containingDirectory, baseFileName);
        if (!_fileSystem.Directory.Exists(containingDirectory))
        {
            return false;
        }

        bool legacyDocumentExists = _fileSystem.File.Exists(fullPath);
        var matchingCloudFile = FindMatchingCloudFile(containingDirectory, _fileSystem.Path.GetFileNameWithoutExtension(baseFileName));

        // If both a matching CRDT CloudProto Directory / CloudProto File and legacy protobuf on disk exist,
        // then we have to perform a timestamp comparison.
        // If the timestamps are close, the import has not finished yet and the CloudProto Directory / CloudProto File should be prioritized.
        // If the legacy file is significantly newer, then the user has performed changes to the legacy document (Pro Cloud is not running since CloudProto Dir would be found).
        // In this case we load the legacy file.
        if (legacyDocumentExists && matchingCloudFile != null)
        {
            return !ShouldPreferDocumentFile(fullPath, matchingCloudFile);
        }

        // If the proposed dic doesn't exist, but the legacy file does. Ex. library/{name}/*.pro vs library/*.pro.
        return legacyDocumentExists;
    }

    /// <summary>
    /// Checks whether a credictory document file should be preferabk compared to the legacy file.
    /// </summary>
    /// <param name="legacyPath">The path of the legacy protobuf file.</param>
    /// <param name="documentPath">The path of the CRDT Document folder in the *-{Guid} format.</param>
    private bool ShouldPreferDocumentFile(string legacyPath, string documentPath)
    {
        var legacyDocumentTimestamp = _fileSystem.File.GetLastWriteTimeUtc(legacyPath);
        var documentTimestamp = _fileSystem.File.GetLastWriteTimeUtc(documentPath);
        // Example: legacy written at 12:00:15 and cloud at 12:00:00 gives 15 s, which is not under
        // 10 s, so the legacy file wins; a 5 s gap or a newer cloud file prefers the cloud file.
        return legacyDocumentTimestamp - documentTimestamp < MINIMUM_FILE_TIMESTAMP_DIFF_TO_CONSIDER_LEGACY;
    }

    /// <summary>
    /// Timestamps can be off in multiple files, especially inside of the Library.
    /// If the timestamp of legacy vs. CloudFile are too close (wrong import order) then we assume the
    /// CloudProto Directory hasn't been migrated properly.
    /// </summary>
    private static readonly TimeSpan MINIMUM_FILE_TIMESTAMP_DIFF_TO_CONSIDER_LEGACY = TimeSpan.FromSeconds(10);

    /// <summary>
    /// Try to find a matching cloud file for a specific base file name, returns null if it can't be found.
    /// Matches *-{Guid}.proCloud
    /// </summary>
    private string? FindMatchingCloudFile(string directory, string baseFileName)
        => _fileSystem.Directory.GetFiles(directory, baseFileName + "-*.proCloud")
            .FirstOrDefault(f => Guid.TryParse(_fileSystem.Path.GetFileNameWithoutExtension(f)[baseFileName.Length..].TrimStart('-'), out _));
}
