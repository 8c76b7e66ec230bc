/*
 * Hashes the namespace's big-endian bytes followed by the name's UTF-8 bytes with SHA-1, then
 * turns the first 16 hash bytes into a Guid with its version and variant bits set.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Pro.Common.Utility {
    // Name-based (SHA-1, version 5) GUIDs of RFC 4122: the same namespace and name always give the same id.
    public static class Version5Guid {
        public static Guid Create(Guid namespaceId, string name) {
            var namespaceBytes = namespaceId.ToByteArray(bigEndian: true);
            var nameBytes = Encoding.UTF8.GetBytes(name);
            var input = new byte[namespaceBytes.Length + nameBytes.Length];
            namespaceBytes.CopyTo(input, 0);
            nameBytes.CopyTo(input, namespaceBytes.Length);

            var hash = SHA1.HashData(input);
            var bytes = hash[..16];
            // Keeps the low nibble and sets the high one to 5; for example, 0xA7 becomes 0x57.
            bytes[6] = (byte)((bytes[6] & 0x0F) | 0x50);
            // Keeps the low six bits and sets the top two to binary 10.
            bytes[8] = (byte)((bytes[8] & 0x3F) | 0x80);
            return new Guid(bytes, bigEndian: true);
        }
    }
}
