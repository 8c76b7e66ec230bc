using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class MaskCollection : EntityBase<IMaskCollection>, IMaskCollection
{
    public ICollectionField<IProMask> Collection { get; }

    public MaskCollection(bool enableCRDT) : base(enableCRDT, () => new MaskCollection(enableCRDT))
    {
        Collection = CreateCollection<IProMask>(nameof(Collection));

        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Collection) => "collection__1",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }

    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "collection__1" => nameof(Collection),
            _ => null
        };
    }

    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            nameof(Collection) => new ProMask(enableCRDT),
            _ => null
        };
    }
}
