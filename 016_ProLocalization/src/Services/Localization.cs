/*
 * Instance wrapper that forwards every ILocalization member to the static LocalizedStrings, so
 * callers can take the interface as a dependency.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq.Expressions;

namespace Pro.Localization.Services;

public interface ILocalization
{
    CultureInfo? LoadedCulture { get; }
    string Get(string key, params object[] parameters);
    string Get<E>(string key, params E[] parameters) where E : Enum;
    string Get<E>(E enumValue) where E : Enum;
}

public class Localization : ILocalization
{
    public CultureInfo? LoadedCulture => LocalizedStrings.LoadedCulture;

    /// <summary>
    /// The generic overloads below are implemented explicitly, so they can be reached only through
    /// an ILocalization reference.
    /// </summary>
    public string Get(string key, params object[] parameters) => LocalizedStrings.Get(key, parameters);
    string ILocalization.Get<E>(string key, params E[] parameters) => LocalizedStrings.Get<E>(key, parameters);
    string ILocalization.Get<E>(E enumValue) => LocalizedStrings.Get<E>(enumValue);
}
