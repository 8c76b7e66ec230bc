using Pro.Common.Dispatcher;
using ProPresenter.DO.Documents;

namespace ProPresenter.DO.Import;

/// <summary>
/// Creates <see cref="IFontDetectionSession"/> instances.
/// </summary>
public class FontDetectionSessionFactory(
    IFontDetector fontDetector,
    IUiDispatcher dispatcher,
    IProPresenterResourceService resourceService,
    IDocumentLifecycleService documentLifecycleService) : IFontDetectionSessionFactory
{
    /// <inheritdoc/>
    public IFontDetectionSession Create() => new FontDetectionSession(fontDetector, dispatcher, resourceService, documentLifecycleService);
}
