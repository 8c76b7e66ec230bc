/*
 * A cancellable export job that exposes its completed count, current request and destination; it
 * is started directly or awaited, and has an ExportComplete event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Export;

    public interface IExportProcess
    {
        int CompletedCount { get; }
        IExportRequest? CurrentRequest { get; }
        event Action ExportComplete;
        bool ExportCanceled { get; }
        void CancelExport();
        void StartExport();
        Task ExecuteAsync(CancellationToken cancellationToken = default);
        string Destination { get; }
    }
