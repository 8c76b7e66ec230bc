using Pro.Common.Collections;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels;

#nullable enable

//  *** Warning, this is generated code. ***

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class LibraryItem : EntityBase<ILibraryItem>, ILibraryItem
{
    public IURL? Url { get => GetEntity<IURL?>(); set => SetEntity(value); }

    public LibraryItem(bool enableCRDT)
        : base(enableCRDT, () => new LibraryItem(enableCRDT))
    {
        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName) => propName switch
    {
        nameof(Url) => "url__1",
        _ => throw new InvalidOperationException("Unknown property name")
    };

    protected override string? KeyToPropName(string key) => key switch
    {
        "url__1" => nameof(Url),
        _ => null
    };

    protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
    {
        nameof(Url) => new URL(enableCRDT),
        _ => null
    };
}
