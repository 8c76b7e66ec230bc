/*
 * Holds a theme whose content is already in memory. It writes the theme into a DocumentSet as a
 * Theme message with a Ready part carrying a copy of its bytes.
 */
using System;
using System.IO;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Theme {
    public record ReadyThemeDocument(string Path, Guid Id, byte[] Data) : IDocument {
        public void SerializeTo(DocumentSet documentSet) {
            var t = new SerializationInterop.RVProtoData.Service.Document.Theme {
                Uuid = this.Id.ToString(),
                Path = this.Path,
                Ready = new Ready {
                    Data = ByteString.CopyFrom(this.Data)
                }
            };
            // Appends to the list, so serializing the same record twice adds the theme twice.
            documentSet.Themes.Add(t);
        }
    }
}
