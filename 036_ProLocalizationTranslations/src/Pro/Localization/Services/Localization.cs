/*
 * Implements the localization interface by forwarding every lookup and the culture to the static
 * LocalizedStrings class. The enum overloads are explicit interface members, so they can only be
 * called through an ILocalization reference.
 */
using System.Globalization;
using Pro.Common.Nullability;

namespace Pro.Localization.Services;

public class Localization : ILocalization
{
    public CultureInfo LoadedCulture
    {
        get
        {
            var culture = LocalizedStrings.LoadedCulture;
            culture.ThrowWhenNull(nameof(culture));
            return culture;
        }
    }

    public string Get(string key, params object[] parameters) => LocalizedStrings.Get(key, parameters);

    string ILocalization.Get<E>(string key, params E[] parameters) => LocalizedStrings.Get<E>(key, parameters);
    string ILocalization.Get<E>(E enumValue) => LocalizedStrings.Get<E>(enumValue);
}
