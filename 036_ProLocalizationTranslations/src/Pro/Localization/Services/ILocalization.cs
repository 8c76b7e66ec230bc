/*
 * Declares localized-string lookups by key with object or enum parameters, or by enum value, and
 * the loaded culture.
 */
using System;
using System.Globalization;

namespace Pro.Localization.Services;

public interface ILocalization
{
    string Get(string key, params object[] parameters);

    string Get<E>(string key, params E[] parameters) where E : Enum;

    string Get<E>(E enumValue) where E : Enum;

    CultureInfo LoadedCulture { get; }
}
