namespace ProPresenter.DO.Import.DependencyInjection;
using Jab;
using ProPresenter.DO.Import.Results;

/// <summary>
/// ServiceProvider module for importing files: the import process factory, the file importer and the
/// missing-font detection the imports run.
/// </summary>
[ServiceProviderModule]
[Singleton<IImportProcessFactory, ImportProcessFactory>]
[Singleton<CancelledImportWithdrawals>]
[Singleton<IAsyncFileImporter, AsyncFileImporter>]
[Singleton<IPowerPointImageLoader, PowerPointImageLoader>]
[Singleton<IMissingFontService, MissingFontService>]
[Singleton<IFontDetector, FontDetector>]
[Singleton<IFontDetectionSessionFactory, FontDetectionSessionFactory>]
public interface IProPresenterDOImportServiceProviderModule
{
}
