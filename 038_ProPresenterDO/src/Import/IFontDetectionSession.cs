/*
 * Declares a disposable missing-font detection session that spans several imports. Documents are
 * announced by id, presentations are tracked per request and result, and tracking ends through
 * CompleteTracking or Cancel. Findings surface both as an observable of missing-font batches and
 * as read-only state.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Import {
  public interface IFontDetectionSession : IDisposable {
    IObservable<IEnumerable<MissingFontInfo>> WhenMissingFontsDetected { get; }
    IReadOnlyCollection<MissingFontInfo> DetectedMissingFonts { get; }
    bool HasMissingFonts { get; }
    bool IsDetectionComplete { get; }

    void ExpectDocument(Guid documentId);
    void TrackPresentation(IImportRequest request, IImportResult result);
    void CompleteTracking();
    void Cancel();
  }
}
