/*
 * Encrypt lays out one buffer as a 12-byte nonce, a 16-byte tag, then the cipher text, each
 * written through a span of the same array. Decrypt reads the same offsets back. AES-GCM cipher
 * text is as long as the plain text, so the buffer is the plain length plus 28. The AsymmetricKey
 * overload opens the data in BlockSize chunks instead.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pro.Common.Security;

/// <summary>
/// Text sealed with AES-GCM under a 16, 24 or 32 byte key, stored as base64 of nonce, tag and
/// cipher text. Opening with another key, or altered text, throws.
/// </summary>
public static class StringEncryption
{
    private const int NonceSize = 12;
    private const int TagSize = 16;

    public static string Encrypt(this string text, byte[] key)
    {
        byte[] plain = Encoding.UTF8.GetBytes(text);
        byte[] sealedData = new byte[NonceSize + TagSize + plain.Length];
        Span<byte> nonce = sealedData.AsSpan(0, NonceSize);
        // A fresh random nonce is drawn on every call, so the same text under the same key seals
        // differently each time.
        RandomNumberGenerator.Fill(nonce);
        using var aes = new AesGcm(key, TagSize);
        aes.Encrypt(nonce, plain, sealedData.AsSpan(NonceSize + TagSize), sealedData.AsSpan(NonceSize, TagSize));
        return Convert.ToBase64String(sealedData);
    }

    public static string Decrypt(this string text, byte[] key)
    {
        byte[] sealedData = Convert.FromBase64String(text);
        // Anything shorter than 28 bytes cannot hold a nonce and tag. An empty text seals to
        // exactly 28 bytes and opens to an empty string.
        if (sealedData.Length < NonceSize + TagSize)
        {
            throw new CryptographicException("The text is too short to be sealed data.");
        }

        byte[] plain = new byte[sealedData.Length - NonceSize - TagSize];
        using var aes = new AesGcm(key, TagSize);
        aes.Decrypt(sealedData.AsSpan(0, NonceSize), sealedData.AsSpan(NonceSize + TagSize), sealedData.AsSpan(NonceSize, TagSize), plain);
        return Encoding.UTF8.GetString(plain);
    }

    public static string Decrypt(this string text, AsymmetricKey key)
    {
        byte[] sealedData = Convert.FromBase64String(text);
        using var plain = new MemoryStream();
        // The data is cut into BlockSize chunks, with the last one possibly shorter. Each chunk is
        // opened with key.Open, and the results are joined before UTF-8 decoding.
        for (int offset = 0; offset < sealedData.Length; offset += key.BlockSize)
        {
            plain.Write(key.Open(sealedData.AsSpan(offset, Math.Min(key.BlockSize, sealedData.Length - offset))));
        }

        return Encoding.UTF8.GetString(plain.ToArray());
    }
}
