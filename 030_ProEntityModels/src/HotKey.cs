#nullable enable
using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal partial class HotKey : EntityBase<IHotKey>, IHotKey
{
    public KeyCode Code
    {
        get => GetEnum<KeyCode>(nameof(Code));
        set => SetEnum<KeyCode>(nameof(Code), value);
    }
    public string ControlIdentifier
    {
        get => GetString(nameof(ControlIdentifier));
        set => SetValue(nameof(ControlIdentifier), value);
    }

    public HotKey(bool enableCRDT): base(enableCRDT, () => new HotKey(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Code) => "code__1",
            nameof(ControlIdentifier) => "control_identifier__2",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }
    protected override string? KeyToPropName(string key) => key switch
    {
        "code__1" => nameof(Code),
        "control_identifier__2" => nameof(ControlIdentifier),
        _ => null,
    };
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            nameof(Code) when value is long l => (KeyCode)(int)l,
            nameof(ControlIdentifier) => value as string,
            _ => null
        };
    }
}
