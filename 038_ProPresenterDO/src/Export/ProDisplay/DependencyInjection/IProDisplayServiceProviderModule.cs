namespace ProPresenter.DO.Export.ProDisplay.DependencyInjection;
using Jab;
using ProPresenter.DO.Export.ProDisplay.Preflight;
using ProPresenter.DO.Export.ProDisplay.Run;

/// <summary>
/// ServiceProvider module for the export to a ProDisplay: the preflight check and the export run.
/// </summary>
[ServiceProviderModule]
[Singleton<IProDisplayPreflightAnalyzer, ProDisplayPreflightAnalyzer>]
[Singleton<IProDisplayExportRunner, ProDisplayExportRunner>]
public interface IProDisplayServiceProviderModule
{
}
