/*
 * Declares a running import. It holds the request array, the current and completed requests with a
 * result for each request, progress as a percentage, and the chosen library, playlist and
 * PowerPoint options. It is started and cancelled explicitly and exposes a cancellation token next
 * to the canceled flag. It records expected document ids and unresolved media counts per logical
 * path, and raises ImportComplete with itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import.AdditionalInfo;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Import {
  public interface IImportProcess : INotifyPropertyChanged {
    double CompletedPercentage { get; set; }
    IEnumerable<IImportRequest> CompletedRequests { get; }
    IImportRequest CurrentRequest { get; set; }
    IPowerPointInfo PowerPointInfo { get; set; }
    bool ImportCanceled { get; }
    CancellationToken ImportCancellationToken { get; }
    bool AllowSelectPlaylist { get; }
    IImportRequest[] Requests { get; }
    ILibrary SelectedLibrary { get; set; }
    IPlaylist<ProPresenterCue> SelectedPlaylist { get; set; }
    IImportRequest SelectionRequest { get; set; }
    bool ShowProgressDialog { get; set; }

    event Action<IImportProcess> ImportComplete;

    void CancelImport();
    void ExpectImportedDocument(Guid documentId);
    void RecordUnresolvedMediaImport(string logicalPath, ulong unresolvedMediaCount);
    IImportResult GetResultOfRequest(IImportRequest request);
    void StartImport();
  }
}
