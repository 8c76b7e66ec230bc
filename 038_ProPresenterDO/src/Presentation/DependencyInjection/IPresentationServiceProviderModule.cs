namespace ProPresenter.DO.Presentation.DependencyInjection;
using Jab;

/// <summary>
/// ServiceProvider module for creating presentations.
/// </summary>
[ServiceProviderModule]
[Singleton<IPresentationFactory, PresentationFactory>]
public interface IPresentationServiceProviderModule
{
}
