using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common;
using Pro.Text;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// Use ExpectDocument for ids known early, call TrackPresentation once per import, and call
    /// CompleteTracking after the last TrackPresentation. Dispose the session when done.
    /// </summary>
    public interface IFontDetectionSession : IDisposable
    {
        /// <summary>
        /// Observable that emits when missing fonts are detected during the detection process.
        /// </summary>
        IObservable<IEnumerable<MissingFontInfo>> WhenMissingFontsDetected { get; }

        /// <summary>
        /// The set of missing fonts detected so far in this session.
        /// </summary>
        IReadOnlyCollection<MissingFontInfo> DetectedMissingFonts { get; }

        /// <summary>
        /// Whether any missing fonts have been detected.
        /// </summary>
        bool HasMissingFonts { get; }

        /// <summary>
        /// Whether detection is complete and ready for processing.
        /// </summary>
        bool IsDetectionComplete { get; }

        /// <summary>
        /// Pre-registers expectation of a document whose id is known before its import completes.
        /// </summary>
        void ExpectDocument(Guid documentId);
        
        /// <summary>
        /// Begins tracking a presentation import request/result pair.
        /// </summary>
        void TrackPresentation(IImportRequest request, IImportResult result);
        
        /// <summary>
        /// Completes tracking when all file downloads and imports are started.
        /// </summary>
        void CompleteTracking();
        
        /// <summary>
        /// Cancels the detection session.
        /// </summary>
        void Cancel();
    }

    public interface IFontDetectionSessionFactory
    {
        /// <summary>
        /// Every call returns a new session. Sessions are disposable, so the caller owns disposing
        /// each one it creates.
        /// </summary>
        IFontDetectionSession Create();
    }

}
