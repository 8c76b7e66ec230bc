namespace ProPresenter.DO.OutputConfiguration.DependencyInjection;
using Jab;

/// <summary>
/// ServiceProvider module for the output configuration's device lookup (the output configuration
/// itself and its screen arrangement factory are registered by the global and DO modules).
/// </summary>
[ServiceProviderModule]
[Singleton<IPhysicalDeviceProvider, PhysicalDeviceProvider>]
public interface IOutputConfigurationServiceProviderModule
{
}
