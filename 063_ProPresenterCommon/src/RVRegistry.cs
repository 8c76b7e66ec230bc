/*
 * Reads and writes named values under a per-version subkey of the current user's SOFTWARE registry
 * key, and hides every registry error from callers. The constructor picks the subkey once, and
 * Read and Write both append it to the same fixed base path.
 */
using System;
using Microsoft.Win32;

namespace ProPresenter.Common
{
    public class RVRegistry
    {
        private const string PROPRESENTER4 = "ProPresenter 4";
        private const string PROPRESENTER5 = "ProPresenter 5";
        private const string PROPRESENTER6 = "ProPresenter 6";

        /// <summary>
        /// Subkey name appended to the base path. It is set only by the constructor.
        /// </summary>
        private string VersionKey = string.Empty;

        /// <summary>
        /// Versions other than 4, 5 and 6 leave VersionKey empty, so the bare SOFTWARE\MelvoVio\
        /// path is used.
        /// </summary>
        public RVRegistry(int version = 6)
        {
            switch (version)
            {
                case 4:
                    VersionKey = PROPRESENTER4;
                    break;
                case 5:
                    VersionKey = PROPRESENTER5;
                    break;
                case 6:
                    VersionKey = PROPRESENTER6;
                    break;
                default:
                    break;
            }
        }

        public void Write(string keyName, object keyValue)
        {
            WriteToRegistry(VersionKey, keyName, keyValue);
        }

        public object Read(string keyName)
        {
            return ReadFromRegistry(VersionKey, keyName);
        }

        /// <summary>
        /// Opens the key writable and creates it, along with any missing parent keys, when it is
        /// absent, then sets the value. Any exception is caught and discarded, so a failed write
        /// looks like a success to the caller.
        /// </summary>
        private void WriteToRegistry(string subKey, string keyName, object keyValue)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\MelvoVio\" + subKey, true);
                if (rk == null)
                    rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MelvoVio\" + subKey);
                rk.SetValue(keyName, keyValue);
                rk.Close();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Opens the key read-only and never creates it. Returns null when the key or value is
        /// missing or when any exception occurs, so callers cannot tell these cases apart.
        /// </summary>
        private object ReadFromRegistry(string subKey, string keyName)
        {
            object value = null;
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\MelvoVio\" + subKey, false);

                if (rk != null)
                {
                    value = rk.GetValue(keyName);
                    rk.Close();
                }
            }
            catch (Exception)
            {
                
            }

            return value;
        }
    }
}
