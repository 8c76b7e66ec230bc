/*
 * Builds identifier strings that end in an MD5 hash. The machine ID starts from the GUID attribute
 * on this class, turns its text into UTF-16 bytes, and passes them to
 * RSAEncryptionClient.Encryption with the public parameters of a new RSA provider. The result is
 * read back as UTF-16 text and hashed. Module and bible authorization codes hash a fixed-format
 * string of a prefix, the inputs and a suffix.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Cryptography;

using ProPresenter.Utilities;

namespace ProPresenter.Model
{

    /// <summary>
    /// Builds machine and authorization identifiers
    /// </summary>
    [Guid("4ad9517c-4422-45a2-893d-eaf79cf1f374")]
    public static class MachineUniqueIDClient
    {
        /// <summary>
        /// Create a unique ID from the GUID attached to this class,
        /// encrypted and then hashed.
        /// </summary>
        /// <returns>String Value of a PC's Unique ID</returns>
        public static string PopulateMachineUniqueID()
        {
            // Reads the GuidAttribute on this class through reflection; its value is the starting
            // point of the ID.
            GuidAttribute guidAttribute = (GuidAttribute)Attribute
                                                .GetCustomAttribute(typeof(MachineUniqueIDClient),
                                                                    typeof(GuidAttribute));

            Guid guid = new Guid(guidAttribute.Value);

            UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
            
            // Only the public parameters of this provider, from ExportParameters(false), are
            // passed on.
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();

            // Encrypt the guid. Store this value in guidHash.
            byte[] hash = unicodeEncoding.GetBytes(guid.ToString());
            // The input bytes are the UTF-16 encoding of the GUID in its default hyphenated text
            // form.
            byte[] guidHash = RSAEncryptionClient.Encryption(hash, RSA.ExportParameters(false), false);

            // compute an MD5 hash of the encrypted id
            string hwid_MD5 = unicodeEncoding.GetString(guidHash).ToMD5();

            return hwid_MD5;
        }


        /// <summary>
        /// Create a unique ID for the module license from the module key, unlock code and machine id
        /// </summary>
        /// <returns>String Value of a security hash created incorp. the module key</returns>
        public static string PopulateModuleAuthorizationCode(string modulekey, string unlockcode, string macId)
        {
            // create the unique key for this module by combining module key, unlock code and machine id
            string moduleKeyString = string.Format("Module{0}{1}{2}RV", modulekey, unlockcode, macId);

            // For example, modulekey "A", unlockcode "B" and macId "C" give "ModuleABCRV" before
            // hashing; null arguments format as empty text.
            string moduleKeyHash = moduleKeyString.ToMD5();

            return moduleKeyHash;
        }

        /// <summary>
        /// Same scheme as module codes but with the "Bible" prefix, so a bible and a module with
        /// equal inputs hash different strings.
        /// </summary>
        public static string PopulateBibleAuthorizationCode(string bibleabbreviation, string unlockcode, string macId)
        {
            string bibleKeyString = string.Format("Bible{0}{1}{2}RV", bibleabbreviation, unlockcode, macId);
            string bibleKeyHash = bibleKeyString.ToMD5();

            return bibleKeyHash;
        }
    }
}
