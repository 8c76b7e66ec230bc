/*
 * Record for a transition document known only by path and id; SerializeTo adds nothing.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Transition {
    public record RemoteTransitionDocument(string Path, Guid Id) : IDocument {
        public void SerializeTo(DocumentSet documentSet) {

        }
    }
}
