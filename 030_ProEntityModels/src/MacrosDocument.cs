using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal partial class MacrosDocument : DocumentBase, IMacrosDocument
{
    public IApplicationInfo ApplicationInfo { get => GetEntity<IApplicationInfo>(nameof(ApplicationInfo)); set => SetEntity<IApplicationInfo>(nameof(ApplicationInfo), value); }
    public ICollectionField<IMacrosDocument.Types.IMacroCollection> MacroCollections { get; }
    
    public MacrosDocument(bool enableCRDT) : base(enableCRDT)
    {
        MacroCollections = CreateCollection<IMacrosDocument.Types.IMacroCollection>(nameof(MacroCollections));
        
        FinalizeSetup();
    }
    
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(ApplicationInfo) => "application_info__1",
            nameof(MacroCollections) => "macro_collections__3",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }
    
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "application_info__1" => nameof(ApplicationInfo),
            "macro_collections__3" => nameof(MacroCollections),
            _ => null,
        };
    }
    
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            nameof(ApplicationInfo) => new ApplicationInfo(enableCRDT),
            nameof(MacroCollections) => new Types.MacroCollection(enableCRDT),
            _ => null,
        };
    }
}
