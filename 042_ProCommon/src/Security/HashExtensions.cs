using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pro.Common.Security;

/// <summary>SHA-256 digests, as hex text (upper or lower case) or raw bytes.</summary>
public static class HashExtensions
{
    public static string Hash(this string text, bool upperCase = false) => ToHex(text.RawHash(), upperCase);

    /// <summary>Reads the stream from its position to its end.</summary>
    public static string Hash(this Stream stream, bool upperCase = false) => ToHex(SHA256.HashData(stream), upperCase);

    /// <summary>The digest of the text's UTF-8 bytes.</summary>
    public static byte[] RawHash(this string text) => SHA256.HashData(Encoding.UTF8.GetBytes(text));

    private static string ToHex(byte[] digest, bool upperCase) =>
        upperCase ? Convert.ToHexString(digest) : Convert.ToHexStringLower(digest);
}
