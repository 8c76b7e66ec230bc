/*
 * Declares a running export. It exposes its progress count, current request, cancel state and
 * destination, is started and cancelled explicitly, and raises ExportComplete.
 */
using System;

namespace ProPresenter.DO.Export {
  public interface IExportProcess {
    int CompletedCount { get; }
    IExportRequest CurrentRequest { get; }
    bool ExportCanceled { get; }
    string Destination { get; }

    event Action ExportComplete;

    void CancelExport();
    void StartExport();
  }
}
