/*
 * Stands for a transition document found as a local file; it keeps no state and writes nothing.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Transition {
    public class LocalTransitionDocument: IDocument {
        public LocalTransitionDocument(string path, Guid id, DateTimeOffset fileTimestamp) {

        }

        public void SerializeTo(DocumentSet documentSet) {

        }
    }
}
