/*
 * Holds the four services a font detection session needs and builds a new session from them on
 * each Create call. Sessions therefore share services but no detection state, so each import can
 * run its own one-time check.
 */
using Pro.Common.Dispatcher;
using ProPresenter.DO.Documents;

namespace ProPresenter.DO.Import
{
    public class FontDetectionSessionFactory : IFontDetectionSessionFactory
    {
        private readonly IFontDetector _fontDetector;
        private readonly IUiDispatcher _dispatcher;
        private readonly IProPresenterResourceService _resourceService;
        private readonly IDocumentLifecycleService _documentLifecycleService;

        public FontDetectionSessionFactory(
            IFontDetector fontDetector,
            IUiDispatcher dispatcher,
            IProPresenterResourceService resourceService,
            IDocumentLifecycleService documentLifecycleService)
        {
            _fontDetector = fontDetector;
            _dispatcher = dispatcher;
            _resourceService = resourceService;
            _documentLifecycleService = documentLifecycleService;
        }

        public IFontDetectionSession Create()
        {
            // A new session is needed for each import because a session completes its detection
            // only once.
            return new FontDetectionSession(_fontDetector, _dispatcher, _resourceService, _documentLifecycleService);
        }
    }
}
