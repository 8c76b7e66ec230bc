/*
 * Wraps a list of mask entities. The constructor creates the Collection array field once through
 * CreateArray, and the key overrides map that single property to and from "collection__1".
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class MaskCollection : EntityBase, IMaskCollection, IEntityObject
{
    public IArrayField<IProMask> Collection { get; }

    public MaskCollection(bool enableCRDT) : base(enableCRDT)
    {
        Collection = CreateArray<IProMask>(nameof(Collection));
    }

    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Collection) => "collection__1",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }

    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "collection__1" => nameof(Collection),
            _ => null,
        };
    }
}
