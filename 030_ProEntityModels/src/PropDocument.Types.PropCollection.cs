using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

internal partial class PropDocument : DocumentBase
{
    internal partial interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal partial class PropCollection : EntityBase<IPropDocument.Types.IPropCollection>, IPropDocument.Types.IPropCollection
        {
            public IUUID Uuid { get => GetEntity<IUUID>(nameof(Uuid)); set => SetEntity<IUUID>(nameof(Uuid), value); }
            public String Name { get => GetString(nameof(Name)); set => SetValue(nameof(Name), value); }
            public Boolean SinglePropEnabled { get => GetBool(nameof(SinglePropEnabled)); set => SetValue(nameof(SinglePropEnabled), value); }
            public ICollectionField<ICue> Cues { get; }
            
            public PropCollection(bool enableCRDT) : base(enableCRDT, () => new Types.PropCollection(enableCRDT))
            {
                Cues = CreateCollection<ICue>(nameof(Cues));
                
                FinalizeSetup();
            }
            
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Uuid) => "uuid__1",
                    nameof(Name) => "name__2",
                    nameof(SinglePropEnabled) => "single_prop_enabled__4",
                    nameof(Cues) => "cues__5",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }
            
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "uuid__1" => nameof(Uuid),
                    "name__2" => nameof(Name),
                    "single_prop_enabled__4" => nameof(SinglePropEnabled),
                    "cues__5" => nameof(Cues),
                    _ => null,
                };
            }
            
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    nameof(Name) => (value as String),
                    nameof(SinglePropEnabled) => (value as Boolean?),

                    nameof(Uuid) => new UUID(enableCRDT),
                    nameof(Cues) => new Cue(enableCRDT),
                    _ => null,
                };
            }
        }
    }
}
