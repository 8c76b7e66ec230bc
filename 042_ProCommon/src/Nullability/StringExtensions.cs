/*
 * Wraps string.IsNullOrEmpty and string.IsNullOrWhiteSpace so that a false result tells nullable
 * analysis the string is not null.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pro.Common.Nullability;

public static class StringExtensions
{
    public static bool NullableIsNullOrEmpty([NotNullWhen(false)] this string value) => string.IsNullOrEmpty(value);

    public static bool NullableIsNullOrWhiteSpace([NotNullWhen(false)] this string value) => string.IsNullOrWhiteSpace(value);
}
