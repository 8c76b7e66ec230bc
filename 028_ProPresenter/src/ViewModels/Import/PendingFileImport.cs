using Pro.Common.Utility;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Import;

namespace ProPresenter.ViewModels.Import;

/// <summary>
/// Manages pending file import operations with debouncing and import state management, because it would be incorrect to
/// have more than one import at the same time.
/// </summary>
[Disposable(
    nameof(_coalesce))]
public partial class PendingFileImport : IDisposable
{
    private const double CoalesceMilliseconds = 1000.0;
    
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly Func<bool> _canStart;
    private readonly IDebouncer<object> _coalesce;
    private readonly List<string> _files = [];

    private bool _importing;

    /// <summary>
    /// Constructor
    /// </summary>
    public PendingFileImport(
        IImportProcessFactory importProcessFactory,
        IDebouncerFactory debouncerFactory,
        Func<bool> canStart)
    {
        _importProcessFactory = importProcessFactory;
        _canStart = canStart;
        
        // The debouncer is dispatched, so Start runs on the dispatcher thread. Several Add calls
        // within one second lead to a single Start.
        _coalesce = debouncerFactory.CreateDispatched<object>(_ =>
        {
            Start();
        }, CoalesceMilliseconds);
    }
    
    /// <summary>
    /// Add a file to be imported or standalone processed
    /// </summary>
    public void Add(string file)
    {
        _files.Add(file);
        _coalesce.Invoke(null);
    }

    /// <summary>
    /// Start the pending import process if not already in progress.
    /// All files pending at this point are handed to a single import process. Files added while an import is running
    /// stay queued and are imported once it completes. This is required because we do not currently support multiple
    /// pending import operations happening at the same time, because they would be competing for the library(if any),
    /// and because of sequential state interactions which prevent multiple standalone imports into the same library at
    /// the same time.
    /// </summary>
    public void Start()
    {
        // Files added during an import, or while _canStart is false, stay queued for a later
        // Start.
        if (_importing || _files.Count == 0 || !_canStart())
            return;

        // A snapshot is taken before clearing, so files added during the import go into the next
        // batch.
        var files = _files.ToArray();
        _files.Clear();

        var process = _importProcessFactory.Create(files);
        // The flag is set and the handler attached before StartImport, so a completion raised
        // during StartImport is still handled.
        _importing = true;
        process.ImportComplete += OnImportComplete;

        try
        {
            process.StartImport();
        }
        catch
        {
            // If StartImport throws, the state is reset so later Start calls are not blocked. The
            // snapshot files are not put back in the queue.
            process.ImportComplete -= OnImportComplete;
            _importing = false;
            throw;
        }
    }

    /// <summary>
    /// Handle import process completion.
    /// Unsubscribes the event handler and queues the next import if there are remaining files.
    /// </summary>
    private void OnImportComplete(IImportProcess process)
    {
        process.ImportComplete -= OnImportComplete;
        _importing = false;

        if (_files.Count > 0)
        {
            // The next batch goes through the debouncer, so files arriving around this time are
            // merged into it.
            _coalesce.Invoke(null);
        }
    }
}
