using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using ProPresenter.DO.Import.AdditionalInfo;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;
using System;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// SelectedLibrary, SelectedPlaylist, SelectionRequest, CurrentRequest and PowerPointInfo are
    /// nullable, so readers must handle null.
    /// </summary>
    public interface IImportProcess : INotifyPropertyChanged
    {
        double CompletedPercentage { get; set; }
        IEnumerable<IImportRequest> CompletedRequests { get; }
        IImportRequest? CurrentRequest { get; set; }
        IPowerPointInfo? PowerPointInfo { get; set; }
        bool ImportCanceled { get; }
        bool WasCancelled { get; }
        CancellationToken ImportCancellationToken { get; }
        bool AllowSelectPlaylist { get; }
        IImportRequest[] Requests { get; }
        ILibrary? SelectedLibrary { get; set; }
        IPlaylist<ProPresenterCue>? SelectedPlaylist { get; set; }
        IImportRequest? SelectionRequest { get; set; }
        bool ShowProgressDialog { get; set; }

        /// <summary>
        /// The finished process is passed in, so a single handler can serve several imports.
        /// </summary>
        event Action<IImportProcess>? ImportComplete;
        
        void CancelImport();
        
        /// <summary>
        /// Pre-registers expectation of a document whose id is known before <see cref="StartImport"/>.
        /// </summary>
        void ExpectImportedDocument(Guid documentId);

        /// <summary>
        /// Records unresolved media for an import, by its logical path.
        /// </summary>
        void RecordUnresolvedMediaImport(string logicalPath, ulong unresolvedMediaCount);
        
        /// <summary>
        /// Gets the import result associated with a specific import request.
        /// </summary>
        /// <param name="request">The import request</param>
        /// <returns>The import result if found, null otherwise</returns>
        IImportResult? GetResultOfRequest(IImportRequest request);
        
        /// <summary>
        /// Any ExpectImportedDocument calls must come before this, as that method's documentation
        /// states.
        /// </summary>
        void StartImport();
    }

    public interface IImportProcessFactory
    {
        ISameNameMediaResolver SameNameMediaResolver { get; }
        IImportProcess Create(IEnumerable<string> files);
        IImportProcess Create(IImportRequest request);
        /// <summary>
        /// allowSelectPlaylist defaults to true. CreateUnattended runs with no playlist selection
        /// and reports failures through a callback instead.
        /// </summary>
        IImportProcess Create(IEnumerable<IImportRequest> requests, bool allowSelectPlaylist = true);

        /// <summary>
        /// Creates an import process that runs without playlist selection, reporting each failure
        /// through <paramref name="reportFailure"/> (parameters: filename, error detail).
        /// </summary>
        IImportProcess CreateUnattended(IEnumerable<IImportRequest> requests, Action<string, string> reportFailure);
    }

}
