/*
 * Copies theme media into an asset directory, repoints each media object at its copy, and
 * registers the media with the media service grouped by its Helpers. PrepareAsync or
 * PrepareFilesAsync records what it touched in shared fields, so a later RollbackAsync can
 * withdraw those registrations, delete the created files, disconnect notifications and dispose
 * slide actions. Calling Retain beforehand turns rollback into a no-op.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.CoreApplication.Media;
using Pro.DO.Storage;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;

namespace ProPresenter.Controller.Automation;

/// <summary>Owns media referenced by automation themes until Core accepts the containing operation.</summary>
public sealed class AutomationThemeMedia
{
    private readonly IFileSystem _fileSystem;
    private readonly List<string> _createdFiles = [];
    private readonly List<FileMediaBase> _registered = [];
    private IReadOnlyList<TemplateSlide> _slides = [];
    private IReadOnlyList<FileMediaBase> _files = [];
    private bool _retained;

    public AutomationThemeMedia(IFileSystem fileSystem) => _fileSystem = fileSystem;
    /// <summary>Keeps prepared media after Core accepts the surrounding operation.</summary>
    public void Retain() => _retained = true;
    /// <summary>
    /// Gathers element media, each media action's file media and background media for every slide.
    /// OfType drops nulls and non-file media, and DistinctBy keeps the first media per ID.
    /// </summary>
    public static FileMediaBase[] Files(IEnumerable<TemplateSlide> slides) => [.. slides
        .SelectMany(slide => CustomSlide.GetTrackedMediaFromElements(slide.Slide.Elements).Cast<ITrackedMedia>()
            .Append(slide.MediaAction?.FileMedia)
            .Append(slide.Slide.BackgroundMedia as ITrackedMedia))
        .OfType<FileMediaBase>()
        .DistinctBy(media => media.ID)];

    public async Task PrepareAsync(IReadOnlyList<TemplateSlide> slides, string assetDirectory, Action validate, CancellationToken cancellationToken)
    {
        // Stored so rollback can dispose these slides' actions.
        _slides = slides;
        await PrepareFilesAsync(Files(slides), assetDirectory, validate, cancellationToken);
    }

    public async Task PrepareFilesAsync(IReadOnlyList<FileMediaBase> files, string assetDirectory, Action validate, CancellationToken cancellationToken)
    {
        // Stored so rollback disconnects notifications for every file, including those skipped
        // below.
        _files = files;
        // Media can repeat across slides; copy each concrete source once so those references stay shared.
        var copies = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var media in files)
        {
            cancellationToken.ThrowIfCancellationRequested();
            validate();
            var source = media.SourceFile.FullPath;
            // Media with an empty or missing source keeps its original path but is still
            // registered below.
            if (string.IsNullOrEmpty(source) || !_fileSystem.File.Exists(source)) continue;
            if (!copies.TryGetValue(source, out var destination))
            {
                // The GUID prefix keeps CreateNew from colliding when two sources share a file
                // name, such as a/logo.png and b/logo.png.
                destination = Path.Combine(assetDirectory, $"{Guid.NewGuid():N}-{Path.GetFileName(source)}");
                _fileSystem.Directory.CreateDirectory(assetDirectory);
                await using (var input = _fileSystem.File.OpenRead(source))
                await using (var output = _fileSystem.FileStream.New(destination, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                {
                    // Recorded before copying, so a partial file left by a cancelled or failed
                    // copy is still deleted on rollback.
                    _createdFiles.Add(destination);
                    await input.CopyToAsync(output, cancellationToken);
                }
                validate();
                copies[source] = destination;
            }
            media.UpdateSource(false, new RelativePath(destination, false), true);
        }
        foreach (var group in files.GroupBy(media => media.Helpers))
        {
            cancellationToken.ThrowIfCancellationRequested();
            validate();
            FileMediaBase[] media = [.. group];
            // Added before the service call, so rollback withdraws these even if the call throws
            // or is refused.
            _registered.AddRange(media);
            var responses = await group.Key.AddToMediaServiceAsync(media, true, true);
            // Any non-OK response fails the whole prepare, and the payload lists only the non-OK
            // responses.
            if (responses.Any(response => response is not IMediaServiceOkResponse))
                throw new AutomationException("unavailable", "Core could not prepare the theme's media.", AutomationPayload.Of(new PrepareErrorDetails([.. responses.Where(response => response is not IMediaServiceOkResponse).Select(response => response.ToString())])));
            validate();
        }
    }

    public async Task RollbackAsync(Exception? originalError = null)
    {
        // Once retained, nothing is withdrawn, deleted, disconnected or disposed.
        if (_retained) return;
        var errors = new List<string>();
        foreach (var group in _registered.GroupBy(media => media.Helpers))
        {
            try
            {
                var response = await group.Key.WithdrawAsync([.. group], true, null);
                // ToString may return null, hence the fallback text.
                if (response is not IMediaServiceOkResponse) errors.Add(response.ToString() ?? "Core refused media cleanup.");
            }
            catch (Exception e) { errors.Add(e.Message); }
        }
        foreach (var file in _createdFiles)
        {
            // Only IO and access errors are collected here; any other exception escapes and skips
            // the remaining cleanup.
            try { _fileSystem.File.Delete(file); }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException) { errors.Add(e.Message); }
        }
        foreach (var media in _files) media.DisconnectMediaNotifications();
        foreach (var action in _slides.SelectMany(slide => slide.Actions)) (action as IDisposable)?.Dispose();
        // Thrown only after every step has run, carrying the original error's message as the
        // cause.
        if (errors.Count > 0) throw new AutomationException("unavailable", "The theme operation failed and some prepared media could not be cleaned up.", AutomationPayload.Of(new RollbackErrorDetails(originalError?.Message, errors)));
    }

    internal sealed record PrepareErrorDetails(List<string> Errors);
    internal sealed record RollbackErrorDetails(string? Cause, List<string> CleanupErrors);
}
