/*
 * Names a mask and points it at a base slide entity, storing both values through the base helpers
 * under the keys from PropNameToKey.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class ProMask : EntityBase, IProMask, IEntityObject
{
    public ISlide BaseSlide
    {
        get => GetEntity<ISlide>(nameof(BaseSlide));
        set => SetEntity<ISlide>(nameof(BaseSlide), value);
    }

    public string Name
    {
        get => GetString(nameof(Name));
        set => SetValue(nameof(Name), value);
    }

    public ProMask(bool enableCRDT) : base(enableCRDT)
    {
    }

    /// <summary>
    /// Only BaseSlide and Name are accepted, and any other name throws. KeyToPropName instead
    /// returns null for keys it does not know.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(BaseSlide) => "base_slide__1",
            nameof(Name) => "name__2",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }

    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "base_slide__1" => nameof(BaseSlide),
            "name__2" => nameof(Name),
            _ => null,
        };
    }
}
