using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class AudienceLookCollection : EntityBase<IAudienceLookCollection>, IAudienceLookCollection
{
    public ICollectionField<IProAudienceLook> Collection { get; }

    public AudienceLookCollection(bool enableCRDT) : base(enableCRDT, () => new AudienceLookCollection(enableCRDT))
    {
        Collection = CreateCollection<IProAudienceLook>(nameof(Collection));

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
            nameof(Collection) => new ProAudienceLook(enableCRDT),
            _ => null
        };
    }
}
