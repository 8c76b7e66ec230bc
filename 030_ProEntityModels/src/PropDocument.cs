using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal partial class PropDocument : DocumentBase, IPropDocument
{
    public IApplicationInfo ApplicationInfo { get => GetEntity<IApplicationInfo>(nameof(ApplicationInfo)); set => SetEntity<IApplicationInfo>(nameof(ApplicationInfo), value); }
    public ITransition Transition { get => GetEntity<ITransition>(nameof(Transition)); set => SetEntity<ITransition>(nameof(Transition), value); }
    public ICollectionField<IPropDocument.Types.IPropCollection> PropCollections { get; }
    
    public PropDocument(bool enableCRDT) : base(enableCRDT)
    {
        PropCollections = CreateCollection<IPropDocument.Types.IPropCollection>(nameof(PropCollections));
        
        FinalizeSetup();
    }
    
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(ApplicationInfo) => "application_info__1",
            nameof(Transition) => "transition__3",
            nameof(PropCollections) => "prop_collections__4",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }
    
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "application_info__1" => nameof(ApplicationInfo),
            "transition__3" => nameof(Transition),
            "prop_collections__4" => nameof(PropCollections),
            _ => null,
        };
    }
    
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            nameof(ApplicationInfo) => new ApplicationInfo(enableCRDT),
            nameof(Transition) => new Transition(enableCRDT),
            nameof(PropCollections) => new Types.PropCollection(enableCRDT),
            _ => null,
        };
    }
}
