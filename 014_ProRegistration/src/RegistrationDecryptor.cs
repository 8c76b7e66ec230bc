/*
 * Decrypts activation data with one static public key that all instances share. The public methods
 * forward to protected virtual ones, so subclasses can replace the decryption.
 */
#region Imports
using Newtonsoft.Json;
using Pro.Common.Extensions;
using Pro.Common.Security;
using Pro.Registration.InteropData;
#endregion

namespace Pro.Registration
{
    public class RegistrationDecryptor : IRegistrationDecryptor
    {
        private static readonly AsymmetricKey DecryptionKey = AsymmetricKey.FromPublic(new byte[] { /* PUBLIC_KEY_BYTES_PLACEHOLDER */ });

        public RemoteActivationInfo DecryptInfo(string activationInfo)
            => DecryptActivationInfo(activationInfo);

        /// <summary>
        /// The text is decrypted first, and then the plaintext JSON is deserialized into remote
        /// activation info.
        /// </summary>
        protected virtual RemoteActivationInfo DecryptActivationInfo(string activationInfo)
            => JsonConvert.DeserializeObject<RemoteActivationInfo>(activationInfo.Decrypt(DecryptionKey));

        public string Decrypt(string data)
            => DecryptData(data);

        protected virtual string DecryptData(string data)
            => data.Decrypt(DecryptionKey);
    }
}
