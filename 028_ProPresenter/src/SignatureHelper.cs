/*
 * Decides whether a file on disk carries an Authenticode signature that is both trusted and issued
 * to one expected signer, found by comparing a hash of the signing certificate's subject with a
 * fixed value. The public overloads turn an assembly, a file beside an assembly, or a type's
 * assembly into a path and a display name. All of them funnel into the private check, which logs
 * why a file is rejected and returns false instead of throwing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Security.Extensions;
using Pro.Common.Logging;
using Pro.Common.Security;

namespace ProPresenter
{
    internal static class SignatureHelper
    {
        /// <summary>
        /// Compared with Hash(true) of the signing certificate's subject; a trusted signature from
        /// any other subject fails the check.
        /// </summary>
        private const string EXPECTED_SUBJECT_HASH = "9D319C2BC98E374DEB904B8FE5D1275A0E3332D4A46FAE86E6F74CD79AA87D02";

        /// <summary>
        /// Verifies the Authenticode signature on the file behind the specified assembly.
        /// </summary>
        public static bool Check(Assembly assembly)
        {
            // FullName can be null, and then the location doubles as the display name in log
            // messages.
            return Check(assembly.Location, assembly.FullName ?? assembly.Location);
        }

        /// <summary>
        /// Verifies the Authenticode signature on a file resolved alongside the specified assembly.
        /// </summary>
        public static bool CheckAlongside(Assembly assembly, string filename)
        {
            // The file is looked up in the directory of the assembly's file; only its file name
            // appears in log messages.
            var pathName = Path.Join(Path.GetDirectoryName(assembly.Location), filename);
            return Check(pathName, Path.GetFileName(pathName));
        }

        private static bool Check(string pathName, string fullName)
        {
            try
            {
                using var stream = File.OpenRead(pathName);
                var fileSignatureInfo = FileSignatureInfo.GetFromFileStream(stream);
                // Both conditions must hold; a null signing certificate makes the second pattern
                // fail.
                if (fileSignatureInfo.State is Microsoft.Security.Extensions.SignatureState.SignedAndTrusted
                  && fileSignatureInfo.SigningCertificate?.Subject.Hash(true) is EXPECTED_SUBJECT_HASH)
                {
                    return true;
                }
                // Any other state, including a trusted signature whose subject hash did not match,
                // reaches the final log line below.
                if (fileSignatureInfo.State == Microsoft.Security.Extensions.SignatureState.SignedAndNotTrusted)
                {
                    Log.Info("Assembly {0} ({1}) has an invalid digital signature", fullName, pathName);
                    return false;
                }
                Log.Info("Assembly {0} ({1}) does not have a digital signature", fullName, pathName);
                return false;
            }
            catch (Exception exception)
            {
                // Open or read failures, such as a missing file, are logged this way and rejected.
                Log.Info("Assembly {0} ({1}) has an invalid digital signature: {2}", fullName, pathName, exception.Message);
                return false;
            }
        }

        public static bool Check<T>()
        {
            // Returns false when the type's assembly cannot be found, instead of passing null on.
            return Assembly.GetAssembly(typeof(T)) is { } assembly && Check(assembly);
        }
    }
}
