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
internal class URLs : EntityBase<IURLs>, IURLs
{
    public ICollectionField<IURL> Urls { get; }

    public URLs(bool enableCRDT)
        : base(enableCRDT, () => new URLs(enableCRDT))
    {
        Urls = CreateCollection<IURL>(nameof(Urls));
        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName) => propName switch
    {
        nameof(Urls) => "urls__1",
        _ => throw new InvalidOperationException("Unknown property name")
    };

    protected override string? KeyToPropName(string key) => key switch
    {
        "urls__1" => nameof(Urls),
        _ => null
    };

    protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
    {
        nameof(Urls) => new URL(enableCRDT),
        _ => null
    };
}
