/*
 * Helpers that turn loosely typed automation arguments into model values, failing with an
 * AutomationException whose code is not_found, conflict or invalid_arguments. Lookups resolve text
 * against a collection by ID, name or position; index helpers validate insertion and move targets;
 * naming helpers enforce or generate unique names; color helpers convert between 0–1 components,
 * WPF Color and hex text.
 */
using System.Globalization;
using System.IO;
using System.Windows.Media;

namespace ProPresenter.Controller.Automation;

public static class AutomationArguments
{
    /// <summary>
    /// Either the ID text or the name may match, both case-insensitively; two or more hits are a
    /// conflict even when one matched by ID and another by name.
    /// </summary>
    public static T Named<T>(string identifier, IEnumerable<T> source, string kind, Func<T, string> id, Func<T, string> name)
    {
        var matches = source.Where(item =>
            string.Equals(id(item), identifier, StringComparison.OrdinalIgnoreCase)
            || string.Equals(name(item), identifier, StringComparison.OrdinalIgnoreCase)).ToArray();
        return matches.Length switch
        {
            0 => throw new AutomationException("not_found", $"No {kind} matches {identifier}."),
            1 => matches[0],
            _ => throw new AutomationException("conflict", $"Multiple {kind} entries match {identifier}; use an ID.")
        };
    }

    /// <summary>
    /// Missing components default to 0, except alpha, which defaults to 1, so an empty value gives
    /// opaque black.
    /// </summary>
    public static Color ComponentColor(AutomationColorComponents value) => Color.FromArgb(
        ColorByte(value.Alpha ?? 1), ColorByte(value.Red ?? 0), ColorByte(value.Green ?? 0), ColorByte(value.Blue ?? 0));

    /// <summary>
    /// Scales a 0–1 component to a byte with halves rounded away from zero, so 0.5 gives 127.5 and
    /// then 128; a rounded result outside 0–255 throws OverflowException from the checked cast.
    /// </summary>
    public static byte ColorByte(double value) => checked((byte)Math.Round(value * 255d, MidpointRounding.AwayFromZero));

    public static string? Hex(Color? color)
    {
        if (color is not { } actual) return null;
        // Opaque colors print as #RRGGBB; any other alpha is appended last, so red with A=128
        // prints as #FF000080.
        return actual.A == 255
            ? $"#{actual.R:X2}{actual.G:X2}{actual.B:X2}"
            : $"#{actual.R:X2}{actual.G:X2}{actual.B:X2}{actual.A:X2}";
    }

    /// <summary>
    /// Requires a fully qualified path that does not begin with two slashes or backslashes, which
    /// rejects UNC-style paths such as \\server\share.
    /// </summary>
    public static bool IsLocalAbsolutePath(string path) =>
        Path.IsPathFullyQualified(path) && !(path.Length >= 2 && path[0] is '/' or '\\' && path[1] is '/' or '\\');

    public static string RequireText(string? value, string key) =>
        OptionalText(value) ?? throw new AutomationException("invalid_arguments", $"{key} is required.");

    public static string? OptionalText(this string? value)
    {
        var trimmed = value?.Trim();
        return string.IsNullOrEmpty(trimmed) ? null : trimmed;
    }

    public static T Find<T>(string identifier, IEnumerable<T> items, string kind, Func<T, Guid> id,
        Func<T, string> name, bool allowIndex = true)
    {
        var list = items.ToArray();
        // A GUID that matches no item falls through to the name checks rather than failing.
        if (Guid.TryParse(identifier, out var uuid) && list.Where(item => id(item) == uuid).ToArray() is { Length: > 0 } uuidMatches)
        {
            if (uuidMatches.Length > 1)
                throw new AutomationException("conflict", $"{uuidMatches.Length} {kind}s have the UUID {identifier}.");
            return uuidMatches[0];
        }

        // An exact-case match wins; a case-insensitive match is tried only when none exists, so
        // "Intro" and "intro" can each still be addressed.
        var exact = list.Where(item => string.Equals(name(item), identifier, StringComparison.Ordinal)).ToArray();
        if (exact.Length == 0)
            exact = list.Where(item => string.Equals(name(item), identifier, StringComparison.OrdinalIgnoreCase)).ToArray();
        if (exact.Length == 1) return exact[0];
        if (exact.Length > 1)
            throw new AutomationException("conflict", $"More than one {kind} matches {identifier}; use an ID.");

        // NumberStyles.None accepts only plain digits, so "2" picks the third item unless an item
        // is named "2".
        if (allowIndex && int.TryParse(identifier, NumberStyles.None, CultureInfo.InvariantCulture, out var index)
            && index >= 0 && index < list.Length)
            return list[index];
        
        throw new AutomationException("not_found", $"No {kind} matches {identifier}.");
    }
    
    public static T Find<T>(string identifier, IEnumerable<T> items, string kind)
        where T : Pro.Common.Components.IIdentifiable =>
        Find(identifier, items, kind, item => item.ID, item => item.Name);

    public static int InsertionIndex(int? requested, int count)
    {
        // Null means append; count itself is accepted, so for 3 items indexes 0 through 3 pass.
        var index = requested ?? count;
        if (index < 0 || index > count)
            throw new AutomationException("invalid_arguments", $"index must be between 0 and {count}.");
        return index;
    }

    public static int? DestinationIndex(int? requested, int count)
    {
        if (requested is null) return null;
        var index = InsertionIndex(requested, count);
        // A destination must be an existing slot, so count is rejected here although
        // InsertionIndex allows it.
        return index == count
            ? throw new AutomationException("invalid_arguments", $"index must be between 0 and {count - 1}.")
            : index;
    }

    /// <summary>
    /// Moving forward adds one, so from 1 to 3 gives 4, while from 3 to 1 stays 1.
    /// </summary>
    public static int MoveOffset(int from, int to) => to > from ? to + 1 : to;

    public static void RequireUnique(string name, IEnumerable<string?> names, string kind,
        StringComparison comparison = StringComparison.OrdinalIgnoreCase)
    {
        if (names.Any(existing => string.Equals(existing, name, comparison)))
            throw new AutomationException("conflict", $"There is already a {kind} named {name}.");
    }

    public static string NewName(string? name, string defaultName, IEnumerable<string?> names, string kind)
    {
        var existing = names.ToArray();
        // A supplied name is kept untrimmed and must differ case-insensitively from every existing
        // name.
        if (name is not null)
        {
            RequireUnique(name, existing, kind, StringComparison.OrdinalIgnoreCase);
            return name;
        }

        var candidate = defaultName;
        // Numbering starts at 2, so with "Slide" and "Slide 2" taken the result is "Slide 3".
        for (var suffix = 2; existing.Contains(candidate, StringComparer.OrdinalIgnoreCase); suffix++)
            candidate = $"{defaultName} {suffix}";
        return candidate;
    }

    public static AutomationReference Ref(Guid id, string name) => new(id.ToString(), name);
    public static AutomationReference Ref(Pro.Common.Components.IIdentifiable item) => Ref(item.ID, item.Name);
    public static AutomationPreview<T> PreviewOf<T>(T value) => new(value);
    public static AutomationDifference<T> DifferenceOf<T>(T from, T to) => new(from, to);
}

public sealed record AutomationColorComponents(double? Red = null, double? Green = null, double? Blue = null, double? Alpha = null);
    public sealed record AutomationPreview<T>(T Preview);
    public sealed record AutomationDifference<T>(T From, T To);
