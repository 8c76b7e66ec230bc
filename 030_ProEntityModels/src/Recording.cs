using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;

// Auto-generated code. Do not edit.

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal partial class Recording : EntityBase<IRecording>, IRecording
    {
        public Recording(bool enableCRDT) : base(enableCRDT, () => new Recording(enableCRDT))
        {
            FinalizeSetup();
        }


        protected override string PropNameToKey(string propName) => propName switch
        {
            _ => throw new InvalidOperationException("Unknown property name")
        };

        protected override string? KeyToPropName(string key) => key switch
        {
            _ => null
        };

        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
        {
            _ => null
        };

    }
}
