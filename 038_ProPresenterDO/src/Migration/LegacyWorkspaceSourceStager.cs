/*
 * Copies a legacy workspace's source files into one staging tree under root, laid out as
 * Libraries/<name>, Playlists, Playlists/Library, Configuration and Themes. StageSourceTree walks
 * the request and sends each item through one of two copy paths. CopyFile keeps the first file of
 * a given name and skips later ones. CopyFiles hands every match to CopyFlattened, which renames
 * on a collision instead. Null, empty or missing sources are skipped without error, so a partial
 * request still stages whatever exists; root itself is always created.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;

namespace ProPresenter.DO.Migration;

public class LegacyWorkspaceSourceStager
{
    private static readonly string[] PresentationExtensions = [".pro4", ".pro5", ".pro6"];
    private static readonly string[] PlaylistExtensions = [".pro4pl", ".pro5pl", ".pro6pl"];
    private static readonly string[] TemplateExtensions = [".pro4Template", ".pro5Template", ".pro6Template"];
    private const string LibrariesFolder = "Libraries";
    private const string PlaylistsFolder = "Playlists";
    private const string LibraryPlaylistsFolder = "Library";
    private const string ThemesFolder = "Themes";
    private const string ConfigurationFolder = "Configuration";

    private readonly IFileSystem _fileSystem;

    public LegacyWorkspaceSourceStager(IFileSystem fileSystem)
    {
        _fileSystem = fileSystem;
    }

    public void StageSourceTree(LegacyWorkspaceStagingRequest request, string root)
    {
        _fileSystem.Directory.CreateDirectory(root);

        // Library names are made unique case-insensitively by appending a counter. Sources named
        // Songs, songs and Songs become the folders Songs, songs 2 and Songs 3. The third is not
        // Songs 2 because that name collides with songs 2.
        var usedFolderNames = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);

        foreach(var library in request.Libraries)
        {
            var folderName = library.SourceName;
            var suffix = 2;
            while(!usedFolderNames.Add(folderName))
            {
                folderName = $"{library.SourceName} {suffix}";
                suffix++;
            }

            // Only presentations sitting directly in the library folder are copied; subfolders are
            // ignored.
            CopyFiles(library.SourceFolder, PresentationExtensions, SearchOption.TopDirectoryOnly, _fileSystem.Path.Combine(root, LibrariesFolder, folderName));

            if(!string.IsNullOrEmpty(request.LibraryPlaylistFolder))
            {
                foreach(var extension in PlaylistExtensions)
                {
                    // The playlist is looked up by the original SourceName, not the deduplicated
                    // folder name. Libraries that share a name therefore map to the same playlist
                    // file, and only the first copy lands.
                    CopyFile(_fileSystem.Path.Combine(request.LibraryPlaylistFolder, library.SourceName + extension),
                             _fileSystem.Path.Combine(root, PlaylistsFolder, LibraryPlaylistsFolder));
                }
            }
        }

        CopyFile(request.MediaBinPlaylist, _fileSystem.Path.Combine(root, PlaylistsFolder));
        CopyFile(request.AudioBinPlaylist, _fileSystem.Path.Combine(root, PlaylistsFolder));

        foreach(var config in request.ConfigurationDocuments)
        {
            CopyFile(config, _fileSystem.Path.Combine(root, ConfigurationFolder));
        }

        // Templates are searched recursively but flattened into a single Themes folder, so
        // same-named templates from different subfolders get numbered names.
        CopyFiles(request.TemplatesFolder, TemplateExtensions, SearchOption.AllDirectories, _fileSystem.Path.Combine(root, ThemesFolder));
    }

    private void CopyFile(string? source, string destinationFolder)
    {
        if(string.IsNullOrEmpty(source) || !_fileSystem.File.Exists(source))
            return;

        _fileSystem.Directory.CreateDirectory(destinationFolder);
        var destination = _fileSystem.Path.Combine(destinationFolder, _fileSystem.Path.GetFileName(source));
        if(_fileSystem.File.Exists(destination))
            return;

        _fileSystem.File.Copy(source, destination);
    }

    private void CopyFiles(string? sourceFolder, string[] extensions, SearchOption searchOption, string destinationFolder)
    {
        if(string.IsNullOrEmpty(sourceFolder) || !_fileSystem.Directory.Exists(sourceFolder))
            return;

        foreach(var extension in extensions)
        {
            foreach(var source in _fileSystem.Directory.GetFiles(sourceFolder, "*" + extension, searchOption))
                CopyFlattened(source, destinationFolder);
        }
    }

    private void CopyFlattened(string source, string destinationFolder)
    {
        _fileSystem.Directory.CreateDirectory(destinationFolder);
        var fileName = _fileSystem.Path.GetFileNameWithoutExtension(source);
        var extension = _fileSystem.Path.GetExtension(source);
        var destination = _fileSystem.Path.Combine(destinationFolder, fileName + extension);
        var suffix = 2;
        // Probes Name 2, Name 3 and so on until a free name is found; for example, a second
        // Hymn.pro6 becomes Hymn 2.pro6. Existing files are never overwritten.
        while(_fileSystem.File.Exists(destination))
        {
            destination = _fileSystem.Path.Combine(destinationFolder, $"{fileName} {suffix}{extension}");
            suffix++;
        }

        _fileSystem.File.Copy(source, destination);
    }
}
