using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Template : EntityBase<ITemplate>, ITemplate
{
	public Template(bool enableCRDT) : base(enableCRDT, () => new Template(enableCRDT))
	{
		FinalizeSetup();
	}

	protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }

    protected override string? KeyToPropName(string key) => key switch
    {
        _ => null,
    };

    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
    {
        _ => null,
    };

    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Slide : EntityBase<ITemplate.Types.ISlide>, ITemplate.Types.ISlide
        {
        	public ISlide BaseSlide
        	{
        		get => GetEntity<ISlide>(nameof(BaseSlide));
        		set => SetEntity(nameof(BaseSlide), value);
        	}

        	public string Name
        	{
        		get => GetString(nameof(Name));
        		set => SetValue(nameof(Name), value);
        	}

        	public ICollectionField<IAction> Actions { get; }

        	public Slide(bool enableCRDT) : base(enableCRDT, () => new Slide(enableCRDT))
        	{
        		Actions = CreateCollection<IAction>(nameof(Actions));

        		FinalizeSetup();
        	}

        	protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(BaseSlide) => "base_slide__1",
                    nameof(Name) => "name__2",
                    nameof(Actions) => "actions__3",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key) => key switch
            {
                "base_slide__1" => nameof(BaseSlide),
                "name__2" => nameof(Name),
                "actions__3" => nameof(Actions),
                _ => null,
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                nameof(Name) => value as string,
                nameof(BaseSlide) => new Pro.EntityModels.Slide(enableCRDT),
                nameof(Actions) => new Action(enableCRDT),
                _ => null,
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Document : DocumentBase, ITemplate.Types.IDocument
        {
        	public IApplicationInfo ApplicationInfo
        	{
        		get => GetEntity<IApplicationInfo>(nameof(ApplicationInfo));
        		set => SetEntity(nameof(ApplicationInfo), value);
        	}

        	public ICollectionField<ITemplate.Types.ISlide> Slides { get; }

        	public Document(bool enableCRDT) : base(enableCRDT)
        	{
        		Slides = CreateCollection<ITemplate.Types.ISlide>(nameof(Slides));

        		FinalizeSetup();
        	}

        	protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(ApplicationInfo) => "application_info__1",
                    nameof(Slides) => "slides__3",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key) => key switch
            {
                "application_info__1" => nameof(ApplicationInfo),
                "slides__3" => nameof(Slides),
                _ => null,
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                nameof(ApplicationInfo) => new ApplicationInfo(enableCRDT),
                nameof(Slides) => new Template.Types.Slide(enableCRDT),
                _ => null,
            };
        }
    }
}
