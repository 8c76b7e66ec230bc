/*
 * Serves two automation commands that print either a chosen set of library presentations or one
 * playlist. One command opens the interactive print window, and the other renders the print layout
 * itself and writes it out as a PDF. Both resolve the target through NativePrintTarget and load
 * every linked presentation as a resident document. They then recheck that the playlist's links
 * did not change and that there are slides to print. The dialog path hands the residents and its
 * import scope to the displayed window, which disposes them when its session ends, while the PDF
 * path holds them only for the length of its file job. PDF pages come from the print manager's
 * flow document, rasterized to PNG at twice the page size and placed one image per page with
 * PdfPig.
 */
using Pro.CoreApplication.Automation;
using Pro.DO;
using Pro.UI;
using Pro.UI.Utility;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Print;
using ProPresenter.UI.Print;
using ProPresenter.UI.Thumbnails;
using ProPresenter.ViewModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Printing;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProPresenter.Automation;

/// <summary>
/// Automation operations that open the print window for presentations and playlists or export their print layout as a PDF.
/// </summary>
public sealed class PrintOperations : IAutomationOperations
{
    /// <summary>
    /// These are set once by the constructor and shared by both command handlers; being readonly,
    /// they never change afterwards.
    /// </summary>
    private readonly ProPresenter.DO.Settings.IApp _app;
    private readonly AutomationChanges _changes;
    private readonly AutomationExportPaths _exportPaths;
    private readonly IProPresenterDOFactoryProvider _factory;
    private readonly AutomationFileJobRunner _fileJobRunner;
    private readonly IFileSystem _fileSystem;
    private readonly IDocumentLifecycleService _lifecycle;
    private readonly AutomationResourceLookup _lookup;
    private readonly IProPresenterResourceService _resources;
    private readonly IWorkspacePathProvider _workspacePaths;

    /// <summary>
    /// Used twice below: as the margin handed to the paginator wrapper on both sides, and as the
    /// divisor that turns layout units into PDF points.
    /// </summary>
    private const double NativePrintPageMargin = 96d;
    /// <summary>
    /// Each page bitmap is drawn at this multiple of its size on a surface of 96 times this DPI, so
    /// the drawn page keeps its size in device-independent units.
    /// </summary>
    private const double NativePrintRasterScale = 2d;

    public PrintOperations(ProPresenter.DO.Settings.IApp app, AutomationChanges changes, AutomationExportPaths exportPaths,
        IProPresenterDOFactoryProvider factory, AutomationFileJobRunner fileJobRunner, IFileSystem fileSystem,
        IDocumentLifecycleService lifecycle, AutomationResourceLookup lookup, IProPresenterResourceService resources, IWorkspacePathProvider workspacePaths)
    {
        _app = app;
        _changes = changes;
        _exportPaths = exportPaths;
        _factory = factory;
        _fileJobRunner = fileJobRunner;
        _fileSystem = fileSystem;
        _lifecycle = lifecycle;
        _lookup = lookup;
        _resources = resources;
        _workspacePaths = workspacePaths;
    }

    /// <summary>
    /// Binds the two command names to their handlers, each typed by the argument record given as
    /// the generic parameter.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<PrintTargetArgs>("files.print.dialog", OpenNativePrintDialogAsync);
        registry.AddResult<PrintPdfArgs>("files.print.pdf", PrintNativePdfAsync);
    }

    /// <summary>What automation prints: library presentations or one playlist, not both.</summary>
    private (IDocumentCue[] Items, IPlaylist<ProPresenterCue>? Playlist, string Title) NativePrintTarget(
        OptionalField<string[]> presentationIds, string? playlistId)
    {
        // When OptionalText yields null, no playlist was asked for and the presentation ids alone
        // decide the target.
        var playlist = AutomationArguments.OptionalText(playlistId);
        if (playlist == null)
        {
            var presentations = _lookup.NativeExportPresentations(presentationIds.Value);
            // The title later names the exported PDF: a single presentation gives its own name,
            // and any other count gives "Presentations".
            return (presentations, null, presentations.Length == 1 ? presentations[0].Name : "Presentations");
        }

        // A playlist id together with specified presentation ids is rejected, so a target is
        // always exactly one kind.
        if (presentationIds.IsSpecified)
        {
            throw new AutomationException("invalid_arguments", "Give presentation_ids or playlist_id, not both.");
        }

        var resolved = AutomationPlaylists.ResolvePlaylist(playlist, _resources.LibraryPlaylists);
        var items = NativePrintableItems(resolved);
        // A playlist whose cues carry no presentations fails as a conflict instead of producing an
        // empty print.
        if (items.Length == 0)
        {
            throw new AutomationException("conflict", $"{resolved.Name} has no presentations to print.");
        }

        return (items, resolved, resolved.Name);
    }

    /// <summary>Playlist cues whose presentations exist, for Custom and PCO playlists, in order, with repeats.</summary>
    public static IDocumentCue[] NativePrintableItems(IPlaylist<ProPresenterCue> playlist)
    {
        // Only custom GeneralPlaylists and PCOPlaylists pass; any other playlist kind, including
        // GeneralPlaylists of other types, is refused before its items are read.
        if (playlist is not (GeneralPlaylist { Type: PlaylistType.Custom } or PCOPlaylist))
        {
            throw new AutomationException("conflict", "Print a regular or VelreRel playlist, not a folder or smart playlist.");
        }

        // Cues without a DocumentAction are dropped; there is no Distinct here, so a presentation
        // listed twice stays twice, in playlist order.
        return playlist.OfType<IDocumentCue>().Where(cue => cue.DocumentAction != null).ToArray();
    }

    private async Task<AutomationResult> OpenNativePrintDialogAsync(PrintTargetArgs args, AutomationNativeContext context)
    {
        var target = NativePrintTarget(args.PresentationIds, args.PlaylistId);
        // A cue can lose its action after NativePrintTarget filtered it, so a null here fails the
        // command instead of passing null onward.
        var actions = target.Items.Select(cue => cue.DocumentAction ?? throw new AutomationException("conflict", "A selected presentation is no longer linked.")).ToArray();
        // Captured before any await; this window later owns the dialog and supplies the Dispatcher
        // it runs on.
        var window = PresentationPanelOperations.NativePanelOwner();
        // The owned context swaps in the scope's token, so every later step observes the scope's
        // cancellation rather than the caller's token directly.
        var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
        var owned = context with { CancellationToken = scope.CancellationToken };
        var residents = new List<ResidentDocument>();
        // Stays false until ownership passes to the dialog callback; the outer finally reads it so
        // the residents and the scope are disposed in one place only, either there or in the
        // callback.
        var transferred = false;
        try
        {
            foreach (var action in actions)
            {
                // Presentations load one at a time in action order; a null resident means one
                // could not be opened, and the residents gathered so far are released by the
                // finally.
                residents.Add(await DocumentResidency.AcquireResidentAsync(_lifecycle, action, owned.CancellationToken)
                    ?? throw new AutomationException("unavailable", "A selected presentation could not be opened for printing."));
                // The workspace is required again after each awaited load, so the loop stops at
                // the first load after which RequireWorkspace fails.
                _changes.RequireWorkspace(owned);
            }

            // A playlist's cues hold the actions they captured; another thread may replace a cue while the presentations above come resident.
            if (!actions.SequenceEqual(target.Items.Select(cue => cue.DocumentAction)))
            {
                throw new AutomationException("conflict", "The playlist's linked presentations changed while preparing to print.");
            }

            // The dialog opens when at least one item has arranged slides; items without slides
            // are still handed to the window with the rest.
            if (!target.Items.Any(cue => cue.DocumentAction?.ActiveArrangement?.ArrangedCues.Any() == true))
            {
                throw new AutomationException("conflict", "There are no slides to print.");
            }

            // The response lists presentations from the captured actions, and carries a playlist
            // reference only for playlist targets.
            var response = new PrintDialogResult(actions.Select(action => AutomationArguments.Ref(action.Descriptor.ID, action.Descriptor.Name)).ToArray(),
                target.Playlist == null ? null : AutomationPlaylists.PlaylistReference(target.Playlist));
            // A dry run returns the preview without showing anything; transferred is still false,
            // so the finally releases the residents and the scope.
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(response)));
            }

            // Past this point the residents (and the UI objects they build) belong to the displayed window.
            transferred = true;
            // OpenAsync receives two callbacks: the first builds and shows the dialog and is given
            // opened to signal the show, and the second reports a failure.
            await AutomationDialogInvocation.OpenAsync(async opened =>
            {
                var ownership = scope;
                try
                {
                    // InvokeAsync of an async lambda yields a task of a task; Unwrap flattens it
                    // so the await covers the whole dialog session on the window's UI thread.
                    await window.Dispatcher.InvokeAsync(async () =>
                    {
                        // Run again on the UI thread because time has passed since the last check
                        // before the handoff.
                        _changes.RequireWorkspace(owned);
                        PresentationPanelOperations.NativePanelOwner();
                        // The view model receives every target item and supplies the options and
                        // commands the dialog binds to.
                        var client = new PrintVM(_app, _factory.ErrorReporter, null);
                        client.SetPrintTargetCommmand.Execute(target.Items);
                        var dialog = new PrintOptionDialog
                        {
                            Owner = window,
                            PrintOptions = client.PrintOptions,
                            OpenPrintSettingCommand = client.OpenPrintSettingCommand,
                            OpenPreviewCommand = client.OpenPreviewCommand
                        };
                        // ShowDialog()'s nested frame can run arbitrary dispatched callbacks ahead of the post-show completion continuation,
                        // so the invocation must also resolve the moment this dialog is actually shown.
                        RoutedEventHandler onLoaded = (_, _) => opened();
                        // Subscribed before ShowDialog, which blocks until the dialog closes, so
                        // opened fires as soon as the dialog loads rather than after it closes.
                        dialog.Loaded += onLoaded;
                        try
                        {
                            window.Activate();
                            dialog.ShowDialog();
                            // After the dialog closes, the session also waits for the view model's
                            // rendering, so the residents disposed below stay alive until that
                            // rendering finishes.
                            await client.WaitForRenderingAsync();
                        }
                        finally
                        {
                            // Runs in finally so the handler is removed and the dialog closed even
                            // when ShowDialog or the rendering wait throws.
                            dialog.Loaded -= onLoaded;
                            WindowHelper.SetHideOnClose(dialog, false);
                            dialog.Close();
                        }
                    }).Task.Unwrap();
                }
                finally
                {
                    // Residents and then the scope are released here once the dialog session ends,
                    // whether it succeeded or not.
                    foreach (var resident in residents)
                    {
                        resident.Dispose();
                    }
                    ownership.Dispose();
                }
            }, error =>
            {
                // Failures inside the handed-off session go to the error reporter with a fixed
                // message.
                _factory.ErrorReporter.Error(error, "The automation Print window could not complete.");
            });
            // Checked once more before reporting success; Opened is otherwise null and is left out
            // of the JSON, as in the dry-run preview.
            _changes.RequireWorkspace(owned);
            return AutomationResult.Success(AutomationPayload.Of(response with { Opened = true }));
        }
        finally
        {
            // Reached without the handoff on a dry run or on any exception before it, when nothing
            // else would release these.
            if (!transferred)
            {
                foreach (var resident in residents) { resident.Dispose(); }
                scope.Dispose();
            }
        }
    }

    /// <summary>The options for a native PDF print: the saved settings with the fields the caller sets overriding them, which must come out in the ranges the print panel allows.</summary>
    public static PrintOptions NativePrintOptions(PrintPdfArgs args, PrintOptions saved)
    {
        // The caller's fields are written onto the saved settings; layout is validated first, so a
        // bad layout fails before columns are examined.
        var options = saved;
        switch (AutomationArguments.OptionalText(args.Layout))
        {
            case null:
                // Keep the saved layout, deriving the outline flag from the saved thumbnail flag.
                options.IsOutline = !options.IsThumbnail;
                break;
            case "thumbnail":
                options.IsThumbnail = true;
                options.IsOutline = false;
                break;
            case "outline":
                options.IsThumbnail = false;
                options.IsOutline = true;
                break;
            default:
                throw new AutomationException("invalid_arguments", "layout must be thumbnail or outline.");
        }

        // A given value must be 1 to 5: 0 or 6 fails, and 3 is stored as is.
        if (args.Columns is { } columns)
        {
            if (columns is < 1 or > 5)
            {
                throw new AutomationException("invalid_arguments", "columns must be 1 to 5.");
            }

            options.PrintColumns = columns;
        }
        else
        {
            // The saved value may be out of range, and 0 columns divides by zero in the thumbnail renderer.
            options.PrintColumns = Math.Clamp(options.PrintColumns, 1, 5);
        }

        // Each display flag changes only when the caller gave a value; null keeps the saved flag,
        // and false is a real override.
        if (args.Metadata is { } metadata) { options.ShowMetaData = metadata; }
        if (args.PresentationNotes is { } presentationNotes) { options.ShowNotes = presentationNotes; }
        if (args.SlideNotes is { } slideNotes) { options.ShowSlideNotes = slideNotes; }
        if (args.SlideLabels is { } slideLabels) { options.ShowSlideLabels = slideLabels; }
        if (args.SlideNumbers is { } slideNumbers) { options.ShowSlideNumbers = slideNumbers; }
        if (args.DisabledSlides is { } disabledSlides) { options.DisableSlides = disabledSlides; }
        if (args.CurrentDate is { } currentDate) { options.ShowCurrentDate = currentDate; }
        // Only true is refused; false or unset passes, and the reported result always states
        // false.
        if (args.MediaThumbnails == true)
        {
            throw new AutomationException("not_supported", "ProPresenter for Windows prints slide thumbnails without their media.");
        }

        return options;
    }

    public static PageOrientation? NativePrintOrientation(string? orientation)
    {
        // Matching is exact and case-sensitive, so "Portrait" or "LANDSCAPE" fails, while a null
        // from OptionalText means no preference.
        return AutomationArguments.OptionalText(orientation) switch
        {
            null => null,
            "portrait" => PageOrientation.Portrait,
            "landscape" => PageOrientation.Landscape,
            _ => throw new AutomationException("invalid_arguments", "orientation must be portrait or landscape.")
        };
    }

    /// <summary>The page the print layout fills: the printer's media size turned to the requested orientation, else the saved one, else portrait.</summary>
    public static Size NativePrintPageSize(Size paper, PageOrientation? saved, PageOrientation? requested)
    {
        // Requested beats saved, which beats portrait; the sides are reordered regardless of how
        // the paper arrives: 816 by 1056 with landscape gives 1056 by 816, and 1056 by 816 with
        // portrait gives 816 by 1056.
        var orientation = requested ?? saved ?? PageOrientation.Portrait;
        var smaller = Math.Min(paper.Width, paper.Height);
        var larger = Math.Max(paper.Width, paper.Height);
        return orientation == PageOrientation.Landscape ? new Size(larger, smaller) : new Size(smaller, larger);
    }

    /// <summary>The default printer's media size and orientation, or the region's usual paper size when there is no printer.</summary>
    private static (Size Size, PageOrientation? Orientation) NativeDefaultPrintPage()
    {
        try
        {
            // The media size from the PrintDialog's ticket is used only when both sides are
            // positive.
            var ticket = new PrintDialog().PrintTicket;
            if (ticket?.PageMediaSize is { Width: > 0, Height: > 0 } media)
            {
                // The positive-value pattern above guarantees both nullable sides have values
                // before Value is read.
                return (new Size(media.Width!.Value, media.Height!.Value), ticket.PageOrientation);
            }

            // A ticket without usable media still passes on its orientation, which may itself be
            // null.
            return (NativeFallbackPaper(), ticket?.PageOrientation);
        }
        catch (Exception error) when (error is PrintQueueException or PrintSystemException or InvalidOperationException)
        {
            // Printing-system failures of these three kinds fall back to the fixed paper with no
            // saved orientation; any other exception propagates.
            return (NativeFallbackPaper(), null);
        }
    }

    private static Size NativeFallbackPaper()
    {
        // Chooses between two fixed portrait sizes, in layout units, by whether the current region
        // uses the metric system.
        return RegionInfo.CurrentRegion.IsMetric ? new Size(793.7, 1122.5) : new Size(816, 1056);
    }

    /// <summary>Renders each distinct cue's thumbnails through the print manager and returns the resulting print document as PNG pages, in order.</summary>
    private async Task<IReadOnlyList<byte[]>> RenderNativePrintThumbnailsAsync(PrintManager manager, IDocumentCue[] cues, PrintOptions options, Size area, AutomationNativeContext context)
    {
        // RunContinuationsAsynchronously keeps the awaiting code from running inline inside the
        // render callback that completes the source; only the first TrySetResult or
        // TrySetException counts.
        var completion = new TaskCompletionSource<IReadOnlyList<byte[]>>(TaskCreationOptions.RunContinuationsAsynchronously);
        // Distinct renders a presentation that a playlist repeats only once, and every render
        // reports to the same manager.
        foreach (var cue in cues.Distinct())
        {
            // A presentation whose arrangement vanished after the printable filter fails as a
            // conflict.
            var arranged = (cue.DocumentAction?.ActiveArrangement?.ArrangedCues)
                ?? throw new AutomationException("conflict", "A presentation's slides changed while preparing to print.");
            // The thumbnail width splits the area width over the columns actually used: 624 wide
            // with 3 slides and 5 columns gives 208, and with 12 slides it gives 124.8.
            ThumbnailRenderer.RenderThumbnails(arranged, area.Width / Math.Min(arranged.Count, options.PrintColumns), bitmaps =>
            {
                try
                {
                    // The document passed back is rasterized inside the callback, and the first
                    // result to arrive completes the task.
                    manager.OnThumbnailRenderCompleted(bitmaps, cue, document => completion.TrySetResult(RasterizeNativePrintDocument(document)));
                }
                catch (Exception error)
                {
                    // Exceptions thrown by the manager or the rasterizer fail the task instead of
                    // being lost inside the render callback.
                    completion.TrySetException(error);
                }
            }, _app);
        }

        try
        {
            // Waits at most two minutes and honours the job's token; cancellation surfaces as a
            // cancellation exception, and a timeout becomes the unavailable error below.
            return await completion.Task.WaitAsync(NativePrintThumbnailTimeout, context.CancellationToken);
        }
        catch (TimeoutException)
        {
            throw new AutomationException("unavailable", "The slide thumbnails for the PDF did not finish rendering.");
        }
    }

    /// <summary>Renders a print document to PNG pages: paginate with the print margin, then draw each page over white, at twice the page size on a 192 DPI surface.</summary>
    private static IReadOnlyList<byte[]> RasterizeNativePrintDocument(FlowDocument document)
    {
        // Zero padding and an infinite column width leave one full-width column; the margin comes
        // from the paginator wrapper instead.
        document.PagePadding = new Thickness(0);
        document.ColumnWidth = double.PositiveInfinity;
        var paginator = ((IDocumentPaginatorSource)document).DocumentPaginator;
        var source = new PrintDocumentPaginator(paginator, paginator.PageSize, new Size(NativePrintPageMargin, NativePrintPageMargin));
        var pages = new List<byte[]>();
        const double scale = NativePrintRasterScale;
        const double dpi = 96 * NativePrintRasterScale;
        // The loop keeps going while the page count is still unknown, otherwise up to the known
        // count; once PageCount settles at 3, pages 0 to 2 are drawn.
        for (var pageIndex = 0; !source.IsPageCountValid || pageIndex < source.PageCount; pageIndex++)
        {
            var page = source.GetPage(pageIndex);
            // A missing page or a page without a visual ends the loop, which is also what stops
            // the unknown-count case.
            if (page == DocumentPage.Missing || page.Visual == null) { break; }

            var size = page.Size;
            var raster = new DrawingVisual();
            using (var context = raster.RenderOpen())
            {
                // The white rectangle lies under the page because the bitmap's pixels otherwise
                // start transparent.
                context.DrawRectangle(Brushes.White, null, new Rect(size));
            }

            var layered = new ContainerVisual();
            layered.Children.Add(raster);
            layered.Children.Add(page.Visual);
            // Example: an 816 by 1056 page gives a 1632 by 2112 bitmap at 192 DPI, and Ceiling
            // keeps fractional sizes from losing a pixel row.
            var bitmap = new RenderTargetBitmap((int)Math.Ceiling(size.Width * scale), (int)Math.Ceiling(size.Height * scale), dpi, dpi, PixelFormats.Pbgra32);
            bitmap.Render(layered);
            // Clearing detaches page.Visual from the container, since a WPF visual can have only
            // one parent.
            layered.Children.Clear();
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using var stream = new MemoryStream();
            encoder.Save(stream);
            pages.Add(stream.ToArray());
        }

        return pages;
    }

    /// <summary>The PNG pages as a PDF, one image filling each page, with the print layout's page size converted to points.</summary>
    public static byte[] NativePdfBytes(IReadOnlyList<byte[]> pngPages, Size page)
    {
        // The factor is 72 over the margin constant: 816 by 1056 becomes 612 by 792 points.
        var width = page.Width * 72d / NativePrintPageMargin;
        var height = page.Height * 72d / NativePrintPageMargin;
        var builder = new UglyToad.PdfPig.Writer.PdfDocumentBuilder();
        foreach (var png in pngPages)
        {
            // Each PNG is stretched from the origin across the full page rectangle whatever its
            // pixel size, so a 1632 by 2112 image fills a 612 by 792 page.
            builder.AddPage(width, height).AddPng(png, new UglyToad.PdfPig.Core.PdfRectangle(0d, 0d, width, height));
        }

        // An empty list would give a PDF with no pages; the caller rejects zero pages before
        // reaching here.
        return builder.Build();
    }

    /// <summary>How long the slide thumbnails may take to render before the PDF export gives up.</summary>
    private static readonly TimeSpan NativePrintThumbnailTimeout = TimeSpan.FromMinutes(2);

    private async Task<AutomationResult> PrintNativePdfAsync(PrintPdfArgs args, AutomationNativeContext context)
    {
        // Target, options, orientation and destination are all resolved before any presentation
        // loads, so argument errors return at once.
        var target = NativePrintTarget(args.PresentationIds, args.PlaylistId);
        // The options lock in now, presentations or not: a bad layout field fails the command up front rather than after the renders.
        var options = NativePrintOptions(args, PrintOptions.Snapshot(_app));
        var orientation = NativePrintOrientation(args.Orientation);
        // The file name is the target title with a pdf extension, placed in the destination
        // resolved from the optional argument.
        var destination = _exportPaths.FileDestination(_exportPaths.Destination(AutomationArguments.OptionalText(args.Destination)), target.Title, "pdf");
        var actions = target.Items.Select(cue => cue.DocumentAction ?? throw new AutomationException("conflict", "A selected presentation is no longer linked.")).ToArray();
        // The same record serves as the dry-run preview and, with pages and warnings added, as the
        // final result; MediaThumbnails is fixed to false because true was rejected earlier.
        var request = new PrintPdfResult(actions.Select(action => AutomationArguments.Ref(action.Descriptor.ID, action.Descriptor.Name)).ToArray(),
            target.Playlist == null ? null : AutomationPlaylists.PlaylistReference(target.Playlist), destination,
            options.IsThumbnail ? "thumbnail" : "outline", options.PrintColumns, false, options.ShowMetaData, options.ShowNotes, options.ShowSlideNotes,
            options.ShowSlideLabels, options.ShowSlideNumbers, options.DisableSlides, options.ShowCurrentDate);
        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(request)));
        }

        // The file job runner hands the job its owned context for tokens and workspace checks, and
        // the JSON the job returns becomes the raw payload.
        return AutomationResult.Success(AutomationPayload.Raw(await _fileJobRunner.RunNativeFileJobAsync("print.pdf", request, context, async owned =>
        {
            var residents = new List<ResidentDocument>();
            try
            {
                foreach (var action in actions)
                {
                    // As in the dialog path, each presentation is loaded with a workspace check
                    // after every await, and then the cues are checked for relinking.
                    residents.Add(await DocumentResidency.AcquireResidentAsync(_lifecycle, action, owned.CancellationToken)
                        ?? throw new AutomationException("unavailable", "A selected presentation could not be opened for printing."));
                    _changes.RequireWorkspace(owned);
                }

                if (!actions.SequenceEqual(target.Items.Select(cue => cue.DocumentAction)))
                {
                    throw new AutomationException("conflict", "The playlist's linked presentations changed while preparing to print.");
                }

                // Unlike the dialog path, presentations without slides are left out of the layout
                // and only counted in a warning at the end.
                var printable = target.Items.Where(cue => cue.DocumentAction?.ActiveArrangement?.ArrangedCues.Any() == true).ToArray();
                if (printable.Length == 0)
                {
                    throw new AutomationException("conflict", "There are no slides to print.");
                }

                // The printer's page is read inside the job, so it reflects the printer settings
                // at render time.
                var (defaultPaper, saved) = NativeDefaultPrintPage();
                var page = NativePrintPageSize(defaultPaper, saved, orientation);
                // Example: trimming 192 units from each dimension turns 816 by 1056 into 624 by
                // 864, and no side drops below 1.
                var area = new Size(Math.Max(1, page.Width - 192), Math.Max(1, page.Height - 192));
                var manager = new PrintManager(printable, options, area);
                // Thumbnail layouts wait on asynchronous slide rendering, while outline layouts
                // build the document and rasterize it at once.
                var pages = options.IsThumbnail
                    ? await RenderNativePrintThumbnailsAsync(manager, printable, options, area, owned)
                    : RasterizeNativePrintDocument(manager.CreatePrintDocument(printable, options));
                if (pages.Count == 0)
                {
                    throw new AutomationException("unavailable", "The print layout produced no pages.");
                }

                // The workspace is required after rendering and again after the file write, before
                // anything is published.
                _changes.RequireWorkspace(owned);
                var warnings = new List<string>();
                // The PDF is written to print.pdf under the stage's root and only then published
                // to the destination; the stage may add its own entries to the shared warnings
                // list.
                using (var stage = new AutomationExportStage(_fileSystem, destination, warnings))
                {
                    var staged = Path.Combine(stage.Root, "print.pdf");
                    // Building the PDF runs on the thread pool; the token can only stop it from
                    // starting, not interrupt it once running.
                    var bytes = await Task.Run(() => NativePdfBytes(pages, page), owned.CancellationToken);
                    await _fileSystem.File.WriteAllBytesAsync(staged, bytes, owned.CancellationToken);
                    _changes.RequireWorkspace(owned);
                    stage.PublishFile(staged, destination);
                }

                // Example: five items of which three have slides add the warning "2
                // presentation(s) have no slides and printed nothing."
                if (printable.Length < target.Items.Length)
                {
                    warnings.Add($"{target.Items.Length - printable.Length} presentation(s) have no slides and printed nothing.");
                }

                // Warnings stay null when empty, so the JSON leaves them out.
                return AutomationRawJson.FromValue(request with { Pages = pages.Count, Warnings = warnings.Count > 0 ? warnings : null });
            }
            finally
            {
                // Residents are released whether the job succeeds, fails or is cancelled, because
                // this path has no handoff.
                foreach (var resident in residents)
                {
                    resident.Dispose();
                }
            }
        })));
    }

    /// <summary>What automation may print: library presentations or one playlist, exactly one way.</summary>
    public sealed record PrintTargetArgs(OptionalField<string[]> PresentationIds = default, string? PlaylistId = null);

    /// <summary>PDF export with the print layout and options of the print panel. Property by property:
    /// <list type="bullet">
    /// <item><description>layout — thumbnail or outline; unset keeps the saved one.</description></item>
    /// <item><description>columns (1–5) · metadata · presentation_notes · slide_notes · slide_labels · slide_numbers · disabled_slides · current_date · orientation</description></item>
    /// </list>
    /// Unset options keep their saved values.</summary>
    public sealed record PrintPdfArgs(OptionalField<string[]> PresentationIds = default, string? PlaylistId = null, string? Destination = null, string? Layout = null,
        int? Columns = null, bool? Metadata = null, bool? PresentationNotes = null, bool? SlideNotes = null, bool? SlideLabels = null, bool? SlideNumbers = null,
        bool? DisabledSlides = null, bool? CurrentDate = null, bool? MediaThumbnails = null, string? Orientation = null);

    /// <summary>The presentations and playlist the print window was opened for.</summary>
    internal sealed record PrintDialogResult(AutomationReference[] Presentations, AutomationReference? Playlist, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Opened = null);

    /// <summary>
    /// Pages and Warnings are null in the dry-run preview and are omitted from the JSON while null.
    /// </summary>
    internal sealed record PrintPdfResult(AutomationReference[] Presentations, AutomationReference? Playlist, string Destination, string Layout, int Columns,
        bool MediaThumbnails, bool Metadata, bool PresentationNotes, bool SlideNotes, bool SlideLabels, bool SlideNumbers, bool DisabledSlides, bool CurrentDate,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Pages = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] List<string>? Warnings = null);
}
