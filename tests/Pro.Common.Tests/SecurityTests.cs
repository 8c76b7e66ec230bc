/*
 * Checks that text encrypted with a key derived by RawHash decrypts with that same key and throws
 * CryptographicException under any other key.
 */
using System.Security.Cryptography;
using Pro.Common.Security;

namespace Pro.Common.Tests;

public class SecurityTests
{
    [Fact]
    public void SealedTextOpensOnlyWithItsKey()
    {
        byte[] key = "fingerprint".RawHash();
        string sealedText = "{\"a\":1}".Encrypt(key);

        Assert.Equal("{\"a\":1}", sealedText.Decrypt(key));
        Assert.ThrowsAny<CryptographicException>(() => sealedText.Decrypt("other".RawHash()));
    }
}
