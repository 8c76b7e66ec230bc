/*
 * Implements ILocalization by passing every call straight to the static LocalizedStrings, adding
 * only a check on the loaded culture.
 */
using Pro.Common.Nullability;
namespace Pro.Localization.Services;

/// <summary>
/// 获取资源文件内容
/// </summary>
public class Localization : ILocalization
{
    /// <inheritdoc/>
    public System.Globalization.CultureInfo LoadedCulture
    {
        get
        {
            // Read on each access with no cached copy, so callers see whatever culture
            // LocalizedStrings holds at that moment.
            System.Globalization.CultureInfo culture = LocalizedStrings.LoadedCulture;
            // Checked with ThrowWhenNull before being returned.
            culture.ThrowWhenNull("culture");
            return culture;
        }
    }
    /// <inheritdoc/>
    public string Get(string key, params object[] parameters) => LocalizedStrings.Get(key, parameters);
    /// <inheritdoc/>
    string ILocalization.Get<E>(string key, params E[] parameters) => LocalizedStrings.Get(key, parameters);
    /// <inheritdoc/>
    string ILocalization.Get<E>(E enumValue) => LocalizedStrings.Get(enumValue);
}
