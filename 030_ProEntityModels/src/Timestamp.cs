using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels {
    #nullable enable

    /// <summary>
    /// Timestamp with seconds and nanoseconds
    /// </summary>
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class Timestamp : EntityBase<ITimestamp>, ITimestamp {
        public long Seconds { 
            get => GetLong(nameof(Seconds));
            set => SetValue(nameof(Seconds), value);
        }
        public int Nanos { 
            get => GetInt(nameof(Nanos));
            set => SetValue(nameof(Nanos), value);
        }

        public Timestamp(bool enableCRDT) : base(enableCRDT, () => new Timestamp(enableCRDT)) {
            FinalizeSetup();
        }
        
        protected override string PropNameToKey(string propName) {
            return propName switch {
                nameof(Seconds) => "seconds__1",
                nameof(Nanos) => "nanos__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }
        
        protected override string? KeyToPropName(string key) {
            return key switch {
                "seconds__1" => nameof(Seconds),
                "nanos__2" => nameof(Nanos),
                _ => null
            };
        }
        
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
            return propName switch {
                nameof(Seconds) => value as long?,
                nameof(Nanos) => value is long l0 ? (int)l0 : null,
                _ => null
            };
        }
    }
}
