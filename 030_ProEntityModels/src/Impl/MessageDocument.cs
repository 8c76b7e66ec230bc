/*
 * Top-level message document: a DocumentBase holding an ApplicationInfo entity and a Messages
 * array, with PropNameToKey and KeyToPropName mapping these two properties to application_info__1
 * and messages__2 and back.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl {
    internal class MessageDocument : DocumentBase, IMessageDocument {
        public IApplicationInfo ApplicationInfo {
            get { return GetEntity<IApplicationInfo>("ApplicationInfo")!; }
            set { SetEntity<IApplicationInfo>("ApplicationInfo", value); }
        }
        public IArrayField<IMessage> Messages { get; }

        public MessageDocument(bool enableCRDT)
            : base(enableCRDT) {

            // Created once here under the name "Messages", the name PropNameToKey maps to
            // messages__2; the get-only property keeps returning this array for the document's
            // lifetime.
            Messages = CreateArray<IMessage>("Messages");
        }
        protected override string PropNameToKey(string propName) {
            switch (propName) {
                case "ApplicationInfo": return "application_info__1";
                case "Messages": return "messages__2";
                default: throw new InvalidOperationException("Unknown property name");
            }
        }
        protected override string? KeyToPropName(string key) {
            switch (key) {
                case "application_info__1": return "ApplicationInfo";
                case "messages__2": return "Messages";
                default: return null;
            }
        }
    }
}
