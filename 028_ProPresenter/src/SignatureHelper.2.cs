/*
 * Verifies the Authenticode signature of an assembly, or of a file beside it. Every public entry
 * point ends in the private Check(path, name). That method returns true only for a trusted
 * signature whose certificate subject, hashed, equals a fixed constant. Each rejection is logged
 * with its reason, and any exception becomes false.
 */
using System.IO;
using System.Reflection;
using Microsoft.Security.Extensions;
using Pro.Common.Logging;
using Pro.Common.Security;

namespace ProPresenter
{
    internal static class SignatureHelper
    {
        /// <summary>
        /// Compared by exact string equality against the output of Subject.Hash(true).
        /// </summary>
        private const string EXPECTED_SUBJECT_HASH = "9D319C2BC98E374DEB904B8FE5D1275A0E3332D4A46FAE86E6F74CD79AA87D02";

        /// <summary>
        /// The full name only labels log messages; when it is null, the location is used instead.
        /// </summary>
        public static bool Check(Assembly assembly) => Check(assembly.Location, assembly.FullName ?? assembly.Location);

        /// <summary>
        /// Verifies the Authenticode signature of a file that ships alongside the given assembly.
        /// </summary>
        public static bool CheckAlongside(Assembly assembly, string filename)
        {
            // The file is resolved in the directory the assembly was loaded from, not the working
            // directory.
            string pathName = Path.Join(Path.GetDirectoryName(assembly.Location), filename);
            return Check(pathName, Path.GetFileName(pathName));
        }

        private static bool Check(string pathName, string fullName)
        {
            try
            {
                using FileStream fs = File.OpenRead(pathName);
                var info = FileSignatureInfo.GetFromFileStream(fs);
                // Accept only a trusted signature whose certificate subject matches the expected publisher
                if (info.State == SignatureState.SignedAndTrusted && info.SigningCertificate?.Subject.Hash(true) == EXPECTED_SUBJECT_HASH)
                    return true;
                // Signed but not trusted is the only state with its own message.
                if (info.State == SignatureState.SignedAndNotTrusted)
                {
                    Log.Info("Assembly {0} ({1}) has an invalid digital signature", fullName, pathName);
                    return false;
                }

                // Reached for every other outcome, including a trusted signature with a different
                // subject or no certificate.
                Log.Info("Assembly {0} ({1}) does not have a digital signature", fullName, pathName);
                return false;
            }
            catch (Exception ex)
            {
                // Failures such as a missing or unreadable file are reported as an invalid
                // signature and yield false.
                Log.Info("Assembly {0} ({1}) has an invalid digital signature: {2}", fullName, pathName, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Verifies the Authenticode signature of the assembly containing <typeparamref name="T"/>.
        /// </summary>
        public static bool Check<T>()
        {
            // A type whose assembly cannot be found yields false without reading any file.
            Assembly? assembly = Assembly.GetAssembly(typeof(T));
            return assembly != null && Check(assembly);
        }

    }
}
