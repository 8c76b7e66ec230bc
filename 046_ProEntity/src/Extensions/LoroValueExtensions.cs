/*
 * Reads typed scalars out of Loro values with pattern matching, returning a default or null when
 * the variant does not match, and adds a structural equality check and a SHA-256 digest over only
 * the binary payloads a value holds. BufferDigest asks HoldsBuffer whether any Binary exists
 * anywhere in the tree, then AppendBuffers walks it and feeds each byte array through
 * AppendFramed. AsValueLike wraps a value in a private adapter for APIs that take LoroValueLike.
 */
namespace Pro.Entity.Extensions;

using Pro.Loro;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

internal static class LoroValueExtensions
{
    /// <summary>
    /// Only a Bool holding true yields true; false, Null or any other variant all yield false, so
    /// use ToNullableBool to tell absence from false.
    /// </summary>
    public static bool ToBool(this LoroValue value) => value is LoroValue.Bool { Value: true };
    public static bool? ToNullableBool(this LoroValue value) => value is LoroValue.Bool { Value: var result } ? result : null;

    /// <summary>
    /// A non-binary value yields an empty array rather than null; the nullable form keeps that
    /// distinction.
    /// </summary>
    public static byte[] ToByteArray(this LoroValue value) => value is LoroValue.Binary { Value: var result } ? result : [];
    public static byte[]? ToNullableByteArray(this LoroValue value) => value is LoroValue.Binary { Value: var result } ? result : null;

    public static double ToDouble(this LoroValue value) => value is LoroValue.Double { Value: var result } ? result : 0;
    public static double? ToNullableDouble(this LoroValue value) => value is LoroValue.Double { Value: var result } ? result : null;

    /// <summary>
    /// Only the I64 variant is converted, through the long ToEnum extension; any other variant
    /// gives default(TEnum), the zero value.
    /// </summary>
    public static TEnum ToEnum<TEnum>(this LoroValue value) where TEnum : struct, System.Enum => value is LoroValue.I64 { Value: var result } ? result.ToEnum<TEnum>() : default;
    public static TEnum? ToNullableEnum<TEnum>(this LoroValue value) where TEnum : struct, System.Enum => value is LoroValue.I64 { Value: var result } ? result.ToEnum<TEnum>() : null;

    public static long ToLong(this LoroValue value) => value is LoroValue.I64 { Value: var result } ? result : 0;
    public static long? ToNullableLong(this LoroValue value) => value is LoroValue.I64 { Value: var result } ? result : null;

    public static string ToStringValue(this LoroValue value) => value is LoroValue.String { Value: var result } ? result : string.Empty;
    public static string? ToNullableStringValue(this LoroValue value) => value is LoroValue.String { Value: var result } ? result : null;

    /// <summary>
    /// A string that does not parse as a Guid gives Guid.Empty, the same as a non-string value.
    /// </summary>
    public static Guid ToGuidValue(this LoroValue value) => value is LoroValue.String { Value: var result } && Guid.TryParse(result, out var guid) ? guid : Guid.Empty;
    public static Guid? ToNullableGuidValue(this LoroValue value) => value is LoroValue.String { Value: var result } && Guid.TryParse(result, out var guid) ? guid : null;

    public static Dictionary<string, LoroValue> ToDictionary(this LoroValue value) => value is LoroValue.Map { Value: var result } ? result : [];
    /// <summary>
    /// The delegate runs only for a Map and receives its entries; any other variant returns null
    /// without calling it.
    /// </summary>
    public static T? TryDeserialize<T>(this LoroValue value, Func<Dictionary<string, LoroValue>, T?> deserialize) where T : class
        => value is LoroValue.Map { Value: var result } ? deserialize(result) : null;

    /// <summary>
    /// Returns null when the tree has no Binary at all; a List of two strings gives null, while a
    /// List holding one empty Binary still gives a 32-byte hash.
    /// </summary>
    public static byte[]? BufferDigest(this LoroValue value)
    {
        if (!value.HoldsBuffer())
            return null;

        using var hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        AppendBuffers(hash, value);
        return hash.GetHashAndReset();
    }

    /// <summary>
    /// Used both to skip buffer-free values up front and to choose which map entries join the
    /// digest; strings, numbers and nulls never count.
    /// </summary>
    private static bool HoldsBuffer(this LoroValue value)
        => value switch
        {
            LoroValue.Binary => true,
            LoroValue.List { Value: var values } => values.Any(HoldsBuffer),
            LoroValue.Map { Value: var values } => values.Values.Any(HoldsBuffer),
            _ => false,
        };

    /// <summary>
    /// Returns whether anything was appended; lists are hashed in stored order, so reordering
    /// buffers changes the digest.
    /// </summary>
    private static bool AppendBuffers(IncrementalHash hash, LoroValue value)
    {
        switch (value)
        {
            case LoroValue.Binary { Value: var bytes }:
                AppendFramed(hash, bytes);
                return true;
            case LoroValue.List { Value: var values }:
            {
                var foundBuffer = false;
                foreach (var item in values)
                    foundBuffer |= AppendBuffers(hash, item);
                return foundBuffer;
            }
            case LoroValue.Map { Value: var values }:
            {
                // Entries are collected lazily, so a map with no buffer-holding entries allocates
                // nothing and reports false.
                List<KeyValuePair<string, LoroValue>>? bufferEntries = null;
                foreach (var entry in values)
                {
                    if (entry.Value.HoldsBuffer())
                        (bufferEntries ??= []).Add(entry);
                }
                if (bufferEntries is null)
                    return false;

                // Ordinal key sorting makes the digest independent of dictionary enumeration
                // order; entries b then a are hashed as a, b.
                bufferEntries.Sort(static (left, right) => StringComparer.Ordinal.Compare(left.Key, right.Key));
                foreach (var entry in bufferEntries)
                {
                    // Hashing the key means the same bytes under a different key give a different
                    // digest.
                    AppendFramed(hash, Encoding.UTF8.GetBytes(entry.Key));
                    AppendBuffers(hash, entry.Value);
                }
                return true;
            }
            default:
                return false;
        }
    }

    private static void AppendFramed(IncrementalHash hash, byte[] bytes)
    {
        // The 4-byte length prefix, in host byte order, keeps boundaries unambiguous: buffers
        // [1,2],[3] hash differently from [1],[2,3].
        hash.AppendData(BitConverter.GetBytes(bytes.Length));
        hash.AppendData(bytes);
    }

    /// <summary>
    /// Variants must match exactly, so I64 1 and Double 1.0 are unequal, and Double.Equals treats
    /// NaN as equal to NaN. The count check is needed because Zip stops at the shorter list; for
    /// maps, equal counts plus every left key found on the right means the key sets are identical.
    /// </summary>
    public static bool SameAs(this LoroValue left, LoroValue right)
        => (left, right) switch
        {
            (LoroValue.Null, LoroValue.Null) => true,
            (LoroValue.Bool { Value: var leftBool }, LoroValue.Bool { Value: var rightBool }) => leftBool == rightBool,
            (LoroValue.Double { Value: var leftDouble }, LoroValue.Double { Value: var rightDouble }) => leftDouble.Equals(rightDouble),
            (LoroValue.I64 { Value: var leftLong }, LoroValue.I64 { Value: var rightLong }) => leftLong == rightLong,
            (LoroValue.String { Value: var leftString }, LoroValue.String { Value: var rightString }) => leftString == rightString,
            (LoroValue.Binary { Value: var leftBytes }, LoroValue.Binary { Value: var rightBytes }) => leftBytes.SequenceEqual(rightBytes),
            (LoroValue.List { Value: var leftValues }, LoroValue.List { Value: var rightValues }) => leftValues.Count == rightValues.Count
                && leftValues.Zip(rightValues, SameAs).All(static same => same),
            (LoroValue.Map { Value: var leftValues }, LoroValue.Map { Value: var rightValues }) => leftValues.Count == rightValues.Count
                && leftValues.All(entry => rightValues.TryGetValue(entry.Key, out var rightValue) && entry.Value.SameAs(rightValue)),
            _ => false,
        };

    public static LoroValueLike AsValueLike(this LoroValue value) => new ValueLike(value);

    /// <summary>
    /// Returns the wrapped value unchanged to satisfy the LoroValueLike interface.
    /// </summary>
    private sealed class ValueLike(LoroValue _value) : LoroValueLike
    {
        public LoroValue AsLoroValue() => _value;
    }
}
