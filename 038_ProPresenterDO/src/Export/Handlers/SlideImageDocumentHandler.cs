/*
 * Turns a slide-image export request into image files, one presentation at a time. For each
 * presentation it reports progress, creates the folder, gathers the custom slides from its groups,
 * renders each one, then encodes and writes it. Cancellation is checked before each presentation
 * and before each slide, and any image already written stays on disk.
 */
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.DO.Export.Handlers;

/// <summary>
/// Renders every slide of each presentation's groups through the registered export renderer and
/// writes it as an image: one folder per presentation, named after it, under the export folder,
/// with the slides numbered from 1 in group order.
/// </summary>
internal class SlideImageDocumentHandler : IRequestHandler
{
    private readonly IFileSystem _fileSystem;
    private readonly IUiDispatcher _uiDispatcher;

    public SlideImageDocumentHandler(IFileSystem fileSystem, IUiDispatcher uiDispatcher)
    {
        _fileSystem = fileSystem;
        _uiDispatcher = uiDispatcher;
    }

    public bool CanHandle(IExportRequest request) => request is SlideImageExportRequest;

    public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus,
        ResolveConflictDelegate resolveConflict)
    {
        // A request of any other type cancels the whole export instead of being skipped.
        if (request is not SlideImageExportRequest imageRequest)
        {
            process.CancelExport();
            return;
        }

        var options = imageRequest.ImageOptions;
        // The chosen format's enum description is used as the file extension.
        var extension = options.ImageExportExtension.GetEnumDescription();
        foreach (var document in imageRequest.Documents)
        {
            if (process.ExportCanceled)
                return;

            request.CurrentItemName = document.Name;
            await updateStatus(request);

            var folder = _fileSystem.Path.Combine(options.Directory, options.ExportName, document.Name);
            _fileSystem.Directory.CreateDirectory(folder);
            // Cues with no slide action, or whose slide is not a CustomSlide, are dropped before
            // numbering. So groups of 2 and 3 cues, one of them non-custom, give files 1 to 4.
            var slides = document.ArrangementGroups.SelectMany(group => group.Cues).Select(cue => cue.SlideAction?.Slide).OfType<CustomSlide>().ToArray();
            for (var i = 0; i < slides.Length; i++)
            {
                if (process.ExportCanceled)
                    return;

                // Rendering touches the slide's visuals, so it runs on the UI thread.
                var render = await _uiDispatcher.InvokeAsync(() => ExportPrompt.RenderImageAsync(slides[i], document.BackgroundColor, true, options.IncludeMedia));
                // InvokeAsync yields the render task itself, which is awaited a second time for
                // the image.
                using var image = await render!;
                // Every format other than PNG is written as JPEG.
                BitmapEncoder encoder = options.ImageExportExtension == ImageExportExtension.PNG ? new PngBitmapEncoder() : new JpegBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(image.BitmapSource));
                // An existing file of the same name is overwritten.
                using var stream = _fileSystem.File.Create(_fileSystem.Path.Combine(folder, $"{document.Name} {i + 1}{extension}"));
                encoder.Save(stream);
            }
        }
    }
}
