using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Pro.Common.DataStore {
    // The values as one JSON object in a file. A missing or unreadable file reads as empty.
    public sealed class FileStoreStorage : IStoreStorage {
        public FileStoreStorage(string filePath) {
            FilePath = filePath;
        }

        public string FilePath { get; }

        public IDictionary<string, string> Load() {
            try {
                return File.Exists(FilePath)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, string>()
                    : new Dictionary<string, string>();
            }
            catch (JsonException) {
                return new Dictionary<string, string>();
            }
        }

        // Written to a temporary file first, so a failed write leaves the old file whole.
        public void Save(IDictionary<string, string> values) {
            var directory = Path.GetDirectoryName(FilePath);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            var temp = FilePath + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
            File.Move(temp, FilePath, true);
        }
    }
}
