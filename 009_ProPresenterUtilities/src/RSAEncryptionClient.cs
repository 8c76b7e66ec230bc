/*
 * Encrypts or decrypts a byte array with RSA using key parameters from the caller, creating and
 * disposing a new provider on each call. A cryptographic failure is written to the console and
 * returned as null, so callers must check for null.
 */
using System;
using System.Security.Cryptography;

namespace ProPresenter.Utilities {
    public static class RSAEncryptionClient {
        public static byte[] Encryption(byte[] Data, RSAParameters RSAKey, bool DoOAEPPadding) {
            try {
                byte[] rgb;
                using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider()) {
                    RSA.ImportParameters(RSAKey);
                    // When DoOAEPPadding is true OAEP padding is used, otherwise PKCS#1 v1.5, and
                    // decryption must use the same choice.
                    rgb = RSA.Encrypt(Data, DoOAEPPadding);
                }
                return rgb;
            }
            catch (CryptographicException e) {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        public static byte[] Decryption(byte[] Data, RSAParameters RSAKey, bool DoOAEPPadding) {
            try {
                byte[] rgb;
                using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider()) {
                    // Decrypt needs the private key parameters; a public-only key fails with
                    // CryptographicException and the method returns null.
                    RSA.ImportParameters(RSAKey);
                    rgb = RSA.Decrypt(Data, DoOAEPPadding);
                }
                return rgb;
            }
            catch (CryptographicException e) {
                Console.WriteLine(e.ToString());
                return null;
            }
        }
    }
}
