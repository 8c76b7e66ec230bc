using System.IO.Abstractions;
using Pro.DO.Storage;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Provides information about media files on disk.
/// </summary>
public sealed class MediaFileProvider : IMediaFileProvider
{
    private readonly IProPresenterResourceService _resourceService;
    private readonly IAudienceLookCollection _looks;
    private readonly IMaskCollection _masks;
    private readonly IDocumentLifecycleService _lifecycleService;
    private readonly IFileSystem _fileSystem;

    public MediaFileProvider(
        IProPresenterResourceService resourceService,
        IOutputConfiguration outputConfiguration,
        IFileSystem fileSystem,
        IDocumentLifecycleService lifecycleService)
    {
        _resourceService = resourceService;
        _looks = outputConfiguration.AudienceLooks;
        _masks = outputConfiguration.Masks;
        _lifecycleService = lifecycleService;
        _fileSystem = fileSystem;
    }

    /// <summary>
    /// Sums the on-disk length of every media file that exists and lies outside the cloud-managed
    /// folder; missing files are skipped, so an empty or fully managed set yields 0. The scan runs
    /// on a worker thread through Task.Run.
    /// </summary>
    public Task<long> GetUnmanagedMediaBytesAsync()
        => Task.Run(()
            => MediaHelper.GetAllMediaFiles(_resourceService, _looks, _masks, _lifecycleService)
                .Select(file => new RelativePath(file, false))
                .Where(relPath => _fileSystem.File.Exists(relPath) && !IsManagedFile(relPath))
                .Sum(relPath => _fileSystem.FileInfo.New(relPath).Length));

    /// <summary>
    /// Returns whether the provided file path is in a directory where Pro Cloud auto-manages
    /// files. For us that's the <see cref="CommonPaths.MediaAssets"/> folder and its subfolders.
    /// </summary>
    private static bool IsManagedFile(string filePath)
        => filePath
            .Replace("//", "/")
            .Contains(CommonPaths.MediaAssets);
}
