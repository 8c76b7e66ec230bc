using System.Numerics;
using System.Security.Cryptography;

namespace Pro.Common.Security;

/// <summary>
/// An RSA public key read from its DER bytes (SubjectPublicKeyInfo). Data sealed with the matching
/// private key is opened block by block: each block is raised to the public exponent and its
/// PKCS#1 v1.5 padding (00 01 FF.. 00) is stripped. Bytes that are not a key throw on reading.
/// </summary>
public sealed class AsymmetricKey
{
    private readonly BigInteger _modulus;
    private readonly BigInteger _exponent;

    private AsymmetricKey(RSAParameters parameters)
    {
        _modulus = new BigInteger(parameters.Modulus, isUnsigned: true, isBigEndian: true);
        _exponent = new BigInteger(parameters.Exponent, isUnsigned: true, isBigEndian: true);
        BlockSize = parameters.Modulus!.Length;
    }

    public int BlockSize { get; }

    public static AsymmetricKey FromPublic(byte[] publicKey)
    {
        using var rsa = RSA.Create();
        rsa.ImportSubjectPublicKeyInfo(publicKey, out _);
        return new AsymmetricKey(rsa.ExportParameters(false));
    }

    internal byte[] Open(ReadOnlySpan<byte> block)
    {
        var value = BigInteger.ModPow(new BigInteger(block, isUnsigned: true, isBigEndian: true), _exponent, _modulus);
        byte[] padded = new byte[BlockSize];
        byte[] raw = value.ToByteArray(isUnsigned: true, isBigEndian: true);
        raw.CopyTo(padded, BlockSize - raw.Length);

        int separator = Array.IndexOf(padded, (byte)0, 2);
        if (padded[0] != 0 || padded[1] != 1 || separator < 0)
        {
            throw new CryptographicException("The block was not sealed with this key.");
        }

        return padded[(separator + 1)..];
    }
}
