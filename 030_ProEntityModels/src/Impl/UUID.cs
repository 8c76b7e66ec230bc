/*
 * Wraps one string as an entity: the String property reads and writes through base accessors under
 * the key "string__1", and the two overrides translate between key and name, throwing on unknown
 * names and returning null on unknown keys.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;
using System;

namespace Pro.EntityModels.Impl {
    internal class UUID : EntityBase, IUUID {
        public string String {
            get => GetString(nameof(String));
            set => SetValue(nameof(String), value);
        }

        public UUID(bool enableCRDT) : base(enableCRDT) { }

        protected override string PropNameToKey(string propName) {
            return propName switch {
                "String" => "string__1",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        protected override string? KeyToPropName(string key) {
            return key switch {
                "string__1" => "String",
                _ => null
            };
        }
    }
}
