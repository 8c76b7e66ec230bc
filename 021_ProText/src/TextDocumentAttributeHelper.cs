using System.Collections.Generic;
using System.Reflection;
namespace Pro.Text;

/// <summary>
/// Contains helper methods for managing <see cref="TextDocumentAttribute"/>.
/// </summary>
public static class TextDocumentAttributeHelper
{
    /// <summary>
    /// Filled lazily on first access with ??=. Two threads racing may both build the map; each
    /// builds the same contents, so whichever assignment wins is equivalent.
    /// </summary>
    private static IReadOnlyCollection<PropertyAttributeMap>? _paragraphSettingsPropertiesWithAttributes;
    private static IReadOnlyCollection<PropertyAttributeMap>? _runSettingsPropertiesWithAttributes;

    /// <summary>
    /// Gets all the <see cref="ParagraphSettings"/> properties with <see cref="TextDocumentAttribute"/>.
    /// </summary>
    public static IReadOnlyCollection<PropertyAttributeMap> ParagraphSettingsPropertiesWithAttributes =>
    _paragraphSettingsPropertiesWithAttributes ??= GenerateTextDocumentPropertyMap(typeof(ParagraphSettings));

    /// <summary>
    /// Gets all the <see cref="RunSettings"/> properties with <see cref="TextDocumentAttribute"/>.
    /// </summary>
    public static IReadOnlyCollection<PropertyAttributeMap> RunSettingsPropertiesWithAttributes =>
        _runSettingsPropertiesWithAttributes ??= GenerateTextDocumentPropertyMap(typeof(RunSettings));

    /// <summary>
    /// Scans public instance properties only, with inherit set to false in IsDefined. The result is
    /// an array, so the caches hold a fixed snapshot that callers can enumerate many times without
    /// running the query again.
    /// </summary>
    private static IReadOnlyCollection<PropertyAttributeMap> GenerateTextDocumentPropertyMap(Type type)
    {
        return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(x => x.IsDefined(typeof(TextDocumentAttribute), false))
            .Select(pi => new PropertyAttributeMap(pi, pi.GetCustomAttribute(typeof(TextDocumentAttribute)) as TextDocumentAttribute))
            .ToArray();
    }

    /// <summary>
    /// Provides a caching mechanism such that we don't run reflection on <see cref="TextDocumentAttribute"/> too many times.
    /// </summary>
    /// <param name="Property">The property to which the <see cref="TextDocumentAttribute"/> is attached.</param>
    /// <param name="Attribute">The actual <see cref="TextDocumentAttribute"/> that was discovered.</param>
    public record PropertyAttributeMap(PropertyInfo Property, TextDocumentAttribute? Attribute);
}
