/*
 * Lets UI code that isn't built by injection reach the application's IServiceProvider, which is
 * stored in Application.Current.Properties under a fixed key.
 */
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using Pro.Common.Nullability;

namespace Pro.UI.DependencyInjection;

public static class UIServiceProvider
{
    public static T? GetOptionalService<T>() where T : class
    {
        // Yields null if there is no application, the key is missing or the stored object is not a
        // provider.
        if (Application.Current?.Properties["ApplicationServiceProviderPropertyName"] is not IServiceProvider provider) return null;
        return provider.GetService<T>();
    }

    public static T GetService<T>()
    {
        var provider = GetServiceProvider();
        // GetRequiredService throws when T is not registered, unlike GetOptionalService.
        return provider.GetRequiredService<T>();
    }

    public static object GetService(Type type)
    {
        var provider = GetServiceProvider();
        return provider.GetRequiredService(type);
    }

    private static IServiceProvider GetServiceProvider()
    {
        // A missing application or provider leaves null here, which ThrowWhenNull turns into an
        // exception.
        var provider = Application.Current?.Properties["ApplicationServiceProviderPropertyName"] as IServiceProvider;
        provider.ThrowWhenNull(nameof(provider));
        return provider!;
    }
}
