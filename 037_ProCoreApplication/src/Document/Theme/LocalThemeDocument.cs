/*
 * Describes a theme stored as a local file by path, id and file timestamp. It writes itself into a
 * DocumentSet as a Theme message whose Local part carries only that timestamp.
 */
using System;
using System.IO;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Theme {
    public class LocalThemeDocument : IDocument {
        private string _path;
        private Guid _id;
        private DateTimeOffset _fileTimestamp;

        public LocalThemeDocument(string path, Guid id, DateTimeOffset fileTimestamp) {
            _path = path;
            _id = id;
            _fileTimestamp = fileTimestamp;
        }

        public void SerializeTo(DocumentSet documentSet) {
            // The timestamp is sent as Unix milliseconds cast to ulong, so one second past the
            // epoch gives 1000. A time before the epoch is negative and wraps in the cast.
            var t = new SerializationInterop.RVProtoData.Service.Document.Theme {
                Uuid = _id.ToString(),
                Path = _path,
                Local = new Local {
                    Timestamp = (ulong)_fileTimestamp.ToUnixTimeMilliseconds()
                }
            };
            documentSet.Themes.Add(t);
        }
    }
}
