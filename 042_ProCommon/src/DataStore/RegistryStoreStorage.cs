/*
 * Loads and saves a flat string map as the values of one registry key. The hive comes from the
 * path's first segment or from the machine-wide flag.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Pro.Common.DataStore {
    // The values as string values of one registry key ("HKEY_CURRENT_USER\...").
    public sealed class RegistryStoreStorage : IStoreStorage {
        private readonly string _keyPath;
        private readonly bool _machineWide;

        public RegistryStoreStorage(string keyPath, bool machineWide) {
            _keyPath = keyPath;
            _machineWide = machineWide;
        }

        public IDictionary<string, string> Load() {
            using var key = Open(false);
            // A key that does not exist yields an empty dictionary, and a value read as null
            // becomes an empty string.
            return key?.GetValueNames().ToDictionary(n => n, n => key.GetValue(n)?.ToString() ?? string.Empty) ?? new Dictionary<string, string>();
        }

        public void Save(IDictionary<string, string> values) {
            using var key = Open(true)!;
            // Deletes names absent from the map first, so after Save the key holds exactly the
            // given entries.
            foreach (var name in key.GetValueNames().Where(n => !values.ContainsKey(n)))
                key.DeleteValue(name);
            foreach (var (name, value) in values)
                key.SetValue(name, value);
        }

        private RegistryKey? Open(bool writable) {
            // Splits the path at the first backslash. HKEY_CURRENT_USER\Software\Example gives the
            // hive HKEY_CURRENT_USER and the path Software\Example. Without a backslash, the path
            // is empty and the hive root itself is opened.
            var separator = _keyPath.IndexOf('\\');
            var hive = separator < 0 ? _keyPath : _keyPath[..separator];
            var path = separator < 0 ? string.Empty : _keyPath[(separator + 1)..];
            // Any hive other than HKEY_LOCAL_MACHINE maps to the current user, unless the
            // machine-wide flag is set.
            var root = hive == "HKEY_LOCAL_MACHINE" || _machineWide ? Registry.LocalMachine : Registry.CurrentUser;
            return writable ? root.CreateSubKey(path, true) : root.OpenSubKey(path, false);
        }
    }
}
