/*
 * Builds a printable document for the cues last handed in, then shows it in a preview dialog or
 * sends it to the printer through a PrintManager that is rebuilt whenever the targets change.
 * Every preview or print runs through RenderDocument. For thumbnail prints it first renders each
 * distinct cue's arranged slides and lets the manager assemble the result. Each run replaces the
 * task returned by WaitForRenderingAsync, and failures are reported through the error reporter
 * rather than thrown.
 */
using System.Windows.Documents;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.ErrorReporting;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Print;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels;

/// <summary>
/// Prints the document cues given through SetPrintTargetCommmand with the saved print options:
/// printer settings, a preview window and the print itself. Thumbnail prints wait for the cues'
/// thumbnails to render first.
/// </summary>
public class PrintVM : LinkedNotifyPropertyChangedBase, IPrintVM
{
    private readonly IApp _app;
    private readonly IErrorReporter _errorReporter;
    private readonly IPrintPrompt? _printPrompt;
    /// <summary>
    /// Snapshot of the print targets; never null, and empty until SetPrintTarget runs.
    /// </summary>
    private IDocumentCue[] _targets = [];
    private PrintManager _printManager;
    /// <summary>
    /// Task of the latest render; it starts completed, so awaiting before any preview or print
    /// returns at once.
    /// </summary>
    private Task _rendering = Task.CompletedTask;

    public PrintOptions PrintOptions { get; }

    public PrintManager PrintManager { get => _printManager; private set => SetValue(nameof(PrintManager), ref _printManager, value); }

    public ICommand OpenPrintSettingCommand => new RelayCommand(() => PrintManager.ShowPrintSettings());

    public ICommand OpenPreviewCommand => new RelayCommand(OnOpenPreview);

    public ICommand PrintCommand => new RelayCommand(OnPrint);

    public ICommand<IEnumerable<IDocumentCue>> SetPrintTargetCommmand => new RelayCommand<IEnumerable<IDocumentCue>>(SetPrintTarget);

    public PrintVM(IApp app, IErrorReporter errorReporter, IPrintPrompt? printPrompt)
    {
        _app = app;
        _errorReporter = errorReporter;
        _printPrompt = printPrompt;
        PrintOptions = new PrintOptions(app);
        _printManager = new PrintManager(_targets, PrintOptions);
    }

    /// <summary>
    /// Completes once the document started by the last preview or print has been rendered and
    /// handed on.
    /// </summary>
    public Task WaitForRenderingAsync() => _rendering;

    private void SetPrintTarget(IEnumerable<IDocumentCue>? cues)
    {
        // Copies the cues into an array, so later changes to the caller's sequence do not reach
        // printing; null becomes an empty set.
        _targets = cues?.ToArray() ?? [];
        PrintManager = new PrintManager(_targets, PrintOptions);
    }

    private void OnOpenPreview()
    {
        RenderDocument(document =>
        {
            var preview = new ProPresenter.UI.Print.PrintPreview { PrintableDocument = PrintManager.GetPreviewSource(document) };
            preview.ShowDialog();
        });
    }

    private void OnPrint()
    {
        // With no targets the user is only prompted: no document is rendered and _rendering keeps
        // its old task. Without a prompt service nothing happens.
        if (_targets.Length == 0)
        {
            _printPrompt?.ConfirmPrintingBlank();
            return;
        }

        RenderDocument(document =>
        {
            var (success, queueName) = PrintManager.Print(document);
            if (!success)
            {
                _errorReporter.Error("Printing to {0} failed: the printer takes no XPS documents.", queueName);
            }
        });
    }

    private void RenderDocument(Action<FlowDocument> onRendered)
    {
        // Captured once, so callbacks that arrive later keep using the manager this render started
        // with, even if SetPrintTarget replaces PrintManager meanwhile.
        var manager = PrintManager;
        // Continuations run asynchronously, so code awaiting WaitForRenderingAsync does not run
        // inside TrySetResult. Replacing _rendering means only the latest run is awaited.
        var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _rendering = completion.Task;

        void Finish(FlowDocument document)
        {
            try
            {
                onRendered(document);
            }
            catch (Exception e)
            {
                _errorReporter.Error(e, "The print document could not be shown or printed.");
            }
            finally
            {
                // TrySetResult rather than SetResult, so a repeated Finish or the outer catch
                // after Finish does not throw.
                completion.TrySetResult();
            }
        }

        try
        {
            // Non-thumbnail prints, and thumbnail prints with no targets, are built in one
            // synchronous step.
            if (!PrintOptions.IsThumbnail || _targets.Length == 0)
            {
                Finish(manager.CreatePrintDocument(_targets, PrintOptions));
                return;
            }

            var width = manager.GetPrintArea().Width;
            // Distinct renders a cue that was given twice only once.
            foreach (var cue in _targets.Distinct())
            {
                var arranged = cue.DocumentAction?.ActiveArrangement?.ArrangedCues;
                if (arranged == null || arranged.Count == 0)
                {
                    // Cues without arranged slides still go through OnThumbnailRenderCompleted,
                    // with an empty bitmap list.
                    manager.OnThumbnailRenderCompleted([], cue, Finish);
                    continue;
                }
                // Each thumbnail gets an equal share of the print width across the columns used.
                // Width 600 with 3 slides and 4 columns gives 600 / min(3, 4) = 200; a column
                // setting of 0 is clamped to 1, giving 600. The count check above keeps the
                // divisor at least 1.
                ThumbnailRenderer.RenderThumbnails(arranged, width / Math.Min(arranged.Count, Math.Max(1, PrintOptions.PrintColumns)),
                    bitmaps => manager.OnThumbnailRenderCompleted(bitmaps, cue, Finish), _app);
            }
        }
        catch (Exception e)
        {
            // Completes the task here too, so awaiters are not left waiting when setup fails.
            _errorReporter.Error(e, "The print document could not be created.");
            completion.TrySetResult();
        }
    }
}
