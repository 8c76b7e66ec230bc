using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels {
    #nullable enable

    /// <summary>
    /// Document holding the list of groups
    /// </summary>
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class ProGroupsDocument : DocumentBase, IProGroupsDocument {
        public ICollectionField<IGroup> Groups { get; }

        public ProGroupsDocument(bool enableCRDT) : base(enableCRDT) {
            Groups = CreateCollection<IGroup>(nameof(Groups));
            FinalizeSetup();
        }
        
        protected override string PropNameToKey(string propName) {
            return propName switch {
                nameof(Groups) => "groups__1",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }
        
        protected override string? KeyToPropName(string key) {
            return key switch {
                "groups__1" => nameof(Groups),
                _ => null
            };
        }
        
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
            return propName switch {
                nameof(Groups) => new Group(enableCRDT),
                _ => null
            };
        }
    }
}
