/*
 * Record for a loaded transition document; its SerializeTo leaves the DocumentSet unchanged.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Transition {
    public record ReadyTransitionDocument(string Path, Guid Id, byte[] Data) : IDocument {
        public void SerializeTo(DocumentSet documentSet) {

        }
    }
}
