using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

internal partial class MacrosDocument : DocumentBase
{
    internal partial interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal partial class MacroCollection : EntityBase<IMacrosDocument.Types.IMacroCollection>, IMacrosDocument.Types.IMacroCollection
        {
            public IUUID Uuid { get => GetEntity<IUUID>(nameof(Uuid)); set => SetEntity<IUUID>(nameof(Uuid), value); }
            public String Name { get => GetString(nameof(Name)); set => SetValue(nameof(Name), value); }
            public ICollectionField<IMacrosDocument.Types.IMacro> Macros { get; }
            
            public MacroCollection(bool enableCRDT) : base(enableCRDT, () => new Types.MacroCollection(enableCRDT))
            {
                Macros = CreateCollection<IMacrosDocument.Types.IMacro>(nameof(Macros));
                
                FinalizeSetup();
            }
            
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Uuid) => "uuid__1",
                    nameof(Name) => "name__2",
                    nameof(Macros) => "macros__4",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }
            
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "uuid__1" => nameof(Uuid),
                    "name__2" => nameof(Name),
                    "macros__4" => nameof(Macros),
                    _ => null,
                };
            }
            
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    nameof(Name) => (value as String),

                    nameof(Uuid) => new UUID(enableCRDT),
                    nameof(Macros) => new Types.Macro(enableCRDT),
                    _ => null,
                };
            }
        }
    }
}
