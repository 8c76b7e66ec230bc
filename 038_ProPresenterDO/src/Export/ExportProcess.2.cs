/*
 * Runs one export off the UI thread and sends progress, conflict prompts, error alerts and
 * completion back through the UI dispatcher. Each handler, in the order given, processes the
 * requests it says it can handle. One conflict answer can be reused through "apply to all", and an
 * Abort answer ends both loops. A handler exception is logged and shown, then sets ExportCanceled,
 * which is checked only before the next handler starts. ExportComplete is raised on the UI thread
 * in every case.
 */
using System.Linq;
using System.Threading.Tasks;
using Nito.AsyncEx;
using Pro.Common.Logging;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Export
{
    public class ExportProcess : NotifyPropertyChangedBase, IExportProcess
    {
        readonly IEnumerable<IRequestHandler> _handlers;
        readonly IExportRequest[]             _requests;
        readonly IUiDispatcher                _uiDispatcher;

        public string      Destination   { get; }
        public bool        ExportCanceled { get; private set; }

        IExportRequest _currentRequest;

        bool _exportStarted;
        int  _completedCount;
        bool _applyToAll;
        ConflictResolveResult _conflictResolveResult;

        public int CompletedCount
        {
            get => _completedCount;
            private set => SetValue(nameof(CompletedCount), ref _completedCount, value);
        }

        public IExportRequest CurrentRequest
        {
            get => _currentRequest;
            private set => SetValue(nameof(CurrentRequest), ref _currentRequest, value);
        }

        public event System.Action ExportComplete;

        public ExportProcess(IEnumerable<IExportRequest> requests, string destination, IEnumerable<IRequestHandler> handlers, IUiDispatcher uiDispatcher)
        {
            _handlers     = handlers;
            // Copied to an array so the list can be filtered again for each handler without
            // enumerating the caller's sequence more than once.
            _requests     = requests.ToArray();
            _uiDispatcher = uiDispatcher;
            Destination   = destination;
        }

        public void StartExport()
        {
            // A process runs once; a second StartExport throws.
            if(_exportStarted) throw new InvalidOperationException();
            _exportStarted = true;
            // The export runs on the thread pool, and the registered UI hook is told about this
            // process right away.
            Task.Run(ExportAsync);
            ExportPrompt.ExportStarted(this);
        }

        async Task ExportAsync()
        {
            foreach(var handler in _handlers)
            {
                // Cancellation is seen only here, so the remaining requests of the current handler
                // still run.
                if(ExportCanceled) break;
                foreach(var request in _requests.Where(handler.CanHandle))
                {
                    // Abort comes only from a conflict answer. It stops the current handler's
                    // requests, and the check after the loop also skips all later handlers.
                    if(_conflictResolveResult == ConflictResolveResult.Abort) break;
                    await HandleAsync(handler, request, ResolveConflict);
                }
                if(_conflictResolveResult == ConflictResolveResult.Abort) break;
            }
            // Raised after abort, cancel or a normal finish alike.
            await OnUiAsync(() => ExportComplete?.Invoke());
        }

        async Task<ConflictResolveResult> ResolveConflict(string name, string folder)
        {
            // Once "apply to all" has been ticked, the stored answer is reused and no more dialogs
            // appear.
            if(!_applyToAll)
            {
                // The dialog has to run on the UI thread; both fields are set from there and read
                // back here after the await.
                await OnUiAsync(() => (_conflictResolveResult, _applyToAll) = ExportHelper.ResolveConflict(name, folder));
            }
            return _conflictResolveResult;
        }

        async Task HandleAsync(IRequestHandler handler, IExportRequest request, ResolveConflictDelegate resolveConflict)
        {
            try
            {
                await handler.HandleAsync(this, request, UpdateStatus, resolveConflict);
            }
            catch(Exception e)
            {
                Log.Error("There was an error in {0} when exporting {1}", handler.GetType().FullName, request.CurrentItemName);
                Log.Error(e);
                await OnUiAsync(() => MessageDialogService.ShowAlert(LocalizedStrings.Get("EXPORT_ERROR_GENERAL_ERROR_message", request.CurrentItemName)));
                // The error is shown before the cancel flag is set.
                CancelExport();
            }
        }

        /// <summary>
        /// Setting the properties on the UI thread raises their change notifications there.
        /// CompletedCount goes up by one for each status report.
        /// </summary>
        Task UpdateStatus(IExportRequest request) => OnUiAsync(() =>
                                                               {
                                                                   CurrentRequest = request;
                                                                   CompletedCount++;
                                                               });

        /// <summary>
        /// ForceYielding without continuing on the captured context makes the await always yield,
        /// and the caller resumes off the UI thread.
        /// </summary>
        async Task OnUiAsync(Action action) => await _uiDispatcher.InvokeAsync(action).ConfigureAwait(ConfigureAwaitOptions.ForceYielding);

        public void CancelExport() => ExportCanceled = true;
    }
}
