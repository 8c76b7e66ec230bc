/*
 * Loads and saves the local activation record as JSON encrypted with a machine fingerprint,
 * keeping a second, legacy fingerprint only for reading older files. Reading tries the current key
 * first, then falls back to the legacy key and re-saves the file under the current key, so a file
 * migrates after one successful load. UpdateLocalInfo builds on the default-returning load,
 * applies the caller's change, stamps time and version, and writes the result back.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Pro.Common.IO;
using Pro.Common.Logging;
using Pro.Common.Security;
using Pro.Common.Utility;
using Pro.Registration.InteropData;

namespace Pro.Registration
{
    public class ActivationInfoProvider : IActivationInfoProvider
    {
        private readonly string _filename;
        /// <summary>
        /// Used only to decrypt older files; every write uses _fingerprint.
        /// </summary>
        private readonly byte[] _legacyFingerprint;
        private readonly byte[] _fingerprint;

        public ActivationInfoProvider(string filename, byte[] legacyFingerprint, byte[] fingerprint)
        {
            _filename = filename;
            _legacyFingerprint = legacyFingerprint;
            _fingerprint = fingerprint;
        }

        public LocalActivationInfo LoadLocalInfo()
        {
            return LoadLocalInfo(true);
        }

        /// <summary>
        /// A missing file yields a new empty record even when useDefault is false. Read, decrypt
        /// and parse failures reach the catch, where useDefault chooses between an empty record and
        /// rethrowing.
        /// </summary>
        public LocalActivationInfo LoadLocalInfo(bool useDefault)
        {
            try
            {
                if (!File.Exists(_filename))
                {
                    return new LocalActivationInfo();
                }

                var text = File.ReadAllText(_filename);
                string json;

                try
                {
                    json = text.Decrypt(_fingerprint);
                }
                catch
                {
                    // Any failure of the current-key decrypt lands here, not only a wrong key; if
                    // the legacy key also fails, the outer catch handles it.
                    json = text.Decrypt(_legacyFingerprint);

                    File.WriteAllText(_filename, json.Encrypt(_fingerprint));
                }

                return JsonConvert.DeserializeObject<LocalActivationInfo>(json);
            }
            catch (Exception ex)
            {
                Log.Error($"Unable to load activation from disk : {ex}");

                if (useDefault)
                {
                    return new LocalActivationInfo();
                }
                else
                {
                    throw ex;
                }
            }
        }

        public void UpdateLocalInfo(Action<LocalActivationInfo> update)
        {
            // Because this load returns an empty record on failure, an unreadable file is replaced
            // by a fresh record plus the caller's change.
            var localActivationInfo = LoadLocalInfo();

            update(localActivationInfo);

            localActivationInfo.LastTimestamp = DateTime.Now.ToUnixTimestamp();
            localActivationInfo.LastVersionInfo = LocalActivationInfo.CurrentVersionInfo;

            File.WriteAllText(_filename, localActivationInfo.ToJson().Encrypt(_fingerprint));
        }
    }
}
