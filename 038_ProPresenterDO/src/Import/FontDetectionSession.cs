/*
 * Collects the documents an import produces and then checks them once for missing fonts. During
 * the import, ExpectDocument records document ids and TrackPresentation keeps in-memory
 * presentations. CompleteTracking then runs the check on the UI dispatcher: it resolves the ids
 * against the libraries and themes, holds leases while presentations are read, and detects missing
 * fonts. The result goes to the replay subject on the UI thread, followed by completion. Cancel,
 * disposal and each dispatcher failure path complete the stream without a value, and one shared
 * flag keeps detection from running more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Pro.Common.Collections.Concurrency;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Import
{
    [Disposable(nameof(_missingFontsSubject), nameof(_expectedDocumentIds), nameof(_generatedPresentations), nameof(_leaseHolder))]
    public partial class FontDetectionSession : IFontDetectionSession
    {
        private readonly IFontDetector _fontDetector;
        private readonly IUiDispatcher _dispatcher;
        private readonly IProPresenterResourceService _resourceService;
        private readonly ReplaySubject<IEnumerable<MissingFontInfo>> _missingFontsSubject;
        private readonly Locking.LockingHashSet<Guid> _expectedDocumentIds = new();
        private readonly Locking.LockingHashSet<IPresentation> _generatedPresentations = new();
        private readonly DocumentLeaseHolder _leaseHolder;
        /// <summary>
        /// This flag is set when detection starts, on cancel, or when the dispatcher did not run
        /// the work. Once set, detection cannot start again.
        /// </summary>
        private bool _fontDetectionCompleted;
        private bool _importCanceled;

        public IObservable<IEnumerable<MissingFontInfo>> WhenMissingFontsDetected => _missingFontsSubject;
        /// <summary>
        /// This stays empty until detection finishes. It also becomes empty when detection throws,
        /// so subscribers get an empty list rather than no value.
        /// </summary>
        public IReadOnlyCollection<MissingFontInfo> DetectedMissingFonts { get; private set; } = Array.Empty<MissingFontInfo>();
        public bool HasMissingFonts => DetectedMissingFonts.Count > 0;
        public bool IsDetectionComplete => _fontDetectionCompleted;

        public FontDetectionSession(
            IFontDetector fontDetector,
            IUiDispatcher dispatcher,
            IProPresenterResourceService resourceService,
            IDocumentLifecycleService documentLifecycleService)
        {
            _fontDetector = fontDetector;
            _dispatcher = dispatcher;
            _resourceService = resourceService;
            _leaseHolder = new DocumentLeaseHolder(documentLifecycleService);

            // Replaying the one buffered value lets a late subscription still observe the detected fonts.
            _missingFontsSubject = new ReplaySubject<IEnumerable<MissingFontInfo>>(1);
        }

        /// <summary>
        ///  Registers a document id the import reported as produced, to be looked up once tracking completes.
        /// </summary>
        public void ExpectDocument(Guid documentId)
        {
            _expectedDocumentIds.Add(documentId);
        }

        /// <summary>
        ///  Keeps a presentation the import produced in memory, so it is checked without a library lookup.
        /// </summary>
        public void TrackPresentation(IImportRequest request, IImportResult result)
        {
            if (result is MemoryImportResult { Presentation: { } presentation })
                _generatedPresentations.Add(presentation);
        }

        /// <summary>
        ///  Runs font detection on the dispatcher; if the dispatcher does not run it, the session completes without a result.
        /// </summary>
        public void CompleteTracking()
        {
            if (!ShouldRunDetection())
                return;

            try
            {
                // If Invoke throws, the error is logged and the flag check below decides whether
                // the session still has to complete.
                _dispatcher.Invoke(RunFontDetection);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            // The flag is still false only when RunFontDetection never started. For example, a
            // dispatcher that rejects work leaves it false, so the stream is completed here to end
            // subscribers' waits.
            if (!_fontDetectionCompleted)
            {
                Log.Warning(
                    "Font detection did not run because the dispatcher is no longer accepting work; the session completes without a result.");
                _fontDetectionCompleted = true;
                CompleteSubject();
            }
        }

        /// <summary>
        ///  Marks the import as canceled and completes the stream without a result.
        /// </summary>
        public void Cancel()
        {
            _importCanceled = true;
            _fontDetectionCompleted = true;
            CompleteSubject();
        }

        private bool ShouldRunDetection() => !_fontDetectionCompleted && !_importCanceled;

        private void RunFontDetection()
        {
            // The guard is checked again on the dispatcher thread, since Cancel may have run
            // between queuing and execution.
            if (!ShouldRunDetection())
                return;

            // Set before the walk starts so the detection runs only once.
            _fontDetectionCompleted = true;
            try
            {
                var (presentations, themes) = ResolveExpectedDocuments();
                // In-memory presentations are added after the resolved ones. For example, 1
                // library cue plus 1 generated presentation gives 2 presentations.
                presentations.AddRange(_generatedPresentations);

                var detected = new List<MissingFontInfo>();
                // Presentation detection is skipped for an empty list, but the theme list goes to
                // the detector even when it is empty.
                if (presentations.Count > 0)
                    detected.AddRange(_fontDetector.DetectMissingFonts(presentations.ToArray()));
                detected.AddRange(_fontDetector.DetectMissingFonts(themes));
                DetectedMissingFonts = detected;

                Log.Info(
                    "Font detection checked {0} presentation(s) and {1} theme(s) from the import and found {2} missing font(s).",
                    presentations.Count,
                    themes.Count,
                    detected.Count);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                DetectedMissingFonts = Array.Empty<MissingFontInfo>();
            }

            // This records whether the UI-thread delegate actually ran. The continuation uses it
            // to tell a delivered result from a dropped one.
            var published = false;
            (_dispatcher.InvokeAsync(() =>
            {
                published = true;
                if (_missingFontsSubject.IsDisposed)
                    return;

                _missingFontsSubject.OnNext(DetectedMissingFonts);
                _missingFontsSubject.OnCompleted();
            }) ?? Task.CompletedTask).ContinueWith(
                _ =>
                {
                    // If InvokeAsync returned null, or its task ended without running the
                    // delegate, the stream is completed without a value.
                    if (!published)
                    {
                        Log.Warning(
                            "The font detection result could not be handed to the UI thread; the session completes without publishing it.");
                        CompleteSubject();
                    }
                },
                TaskContinuationOptions.ExecuteSynchronously);
        }

        private void CompleteSubject()
        {
            // Cancel, dispose and the fallback paths all come here. The disposal check comes first
            // because a disposed Rx subject throws when called.
            if (_missingFontsSubject.IsDisposed)
                return;

            _missingFontsSubject.OnCompleted();
        }

        partial void OnDispose()
        {
            CompleteSubject();
        }

        /// <summary>
        ///  Looks up the expected ids in every library and in the theme list, holding leases on the found documents while
        ///  their presentations are read.
        /// </summary>
        private (List<IPresentation> presentations, List<Theme> themes) ResolveExpectedDocuments()
        {
            var cues = new List<DocumentCue>();
            var foundThemes = new List<Theme>();
            // With no expected ids, the library and theme scans are skipped.
            if (_expectedDocumentIds.Count == 0)
                return (new List<IPresentation>(), foundThemes);

            // If the same document id appears in several libraries, only the first cue found is
            // kept. This lets ToDictionary avoid duplicate-key errors.
            var cueById = _resourceService.LibraryCollection
                .SelectMany(library => library)
                .GroupBy(cue => cue.DocumentAction.Descriptor.ID)
                .ToDictionary(group => group.Key, group => group.First());
            var themeById = _resourceService.Themes
                .GroupBy(theme => theme.ID)
                .ToDictionary(group => group.Key, group => group.First());

            foreach (var documentId in _expectedDocumentIds)
            {
                // Library cues are checked before themes, so an id found in both is treated as a
                // presentation.
                if (cueById.TryGetValue(documentId, out var cue))
                    cues.Add(cue);
                else if (themeById.TryGetValue(documentId, out var theme))
                    foundThemes.Add(theme);
                else
                    Log.Warning("Imported document {0} was expected for font detection but never landed in a library or the themes.", documentId);
            }

            if (cues.Count > 0)
            {
                // Taken before the presentations are read.
                try
                {
                    // Leases are held before Presentation is read below. A lease failure is only
                    // logged, and reading continues.
                    _leaseHolder.Hold(cues.Select(cue => cue.DocumentAction.Descriptor.ID));
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }

            var presentations = cues
                .Select(cue => cue.DocumentAction.Presentation)
                .OfType<IPresentation>()
                .ToList();
            if (presentations.Count < cues.Count)
                Log.Warning("{0} imported presentation(s) could not be materialized for font detection.", cues.Count - presentations.Count);

            return (presentations, foundThemes);
        }
    }
}
