using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
namespace Pro.EntityModels;
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Version : EntityBase<IVersion>, IVersion
{
    public uint MajorVersion
    {
        get => GetUInt("MajorVersion");
        set => SetValue("MajorVersion", value);
    }
    public uint MinorVersion
    {
        get => GetUInt("MinorVersion");
        set => SetValue("MinorVersion", value);
    }
    public uint PatchVersion
    {
        get => GetUInt("PatchVersion");
        set => SetValue("PatchVersion", value);
    }
    public string Build
    {
        get => GetString("Build");
        set => SetValue("Build", value);
    }
    public Version(bool enableCRDT) : base(enableCRDT, () => new Version(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "MajorVersion" => "major_version__1",
            "MinorVersion" => "minor_version__2",
            "PatchVersion" => "patch_version__3",
            "Build" => "build__4",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "major_version__1" => "MajorVersion",
            "minor_version__2" => "MinorVersion",
            "patch_version__3" => "PatchVersion",
            "build__4" => "Build",
            _ => null
        };
    }
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            "MajorVersion" => value is long v0 ? (uint)v0 : null,
            "MinorVersion" => value is long v1 ? (uint)v1 : null,
            "PatchVersion" => value is long v2 ? (uint)v2 : null,
            "Build" => value as string,
            _ => null
        };
    }
}
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class ApplicationInfo : EntityBase<IApplicationInfo>, IApplicationInfo
{
    public global::Pro.EntityModels.IApplicationInfo.Types.Platform Platform
    {
        get => GetEnum<IApplicationInfo.Types.Platform>("Platform");
        set => SetEnum<IApplicationInfo.Types.Platform>("Platform", value);
    }
    public Pro.EntityModels.IVersion PlatformVersion
    {
        get => GetEntity<Pro.EntityModels.IVersion>("PlatformVersion");
        set => SetEntity<Pro.EntityModels.IVersion>("PlatformVersion", value);
    }
    public global::Pro.EntityModels.IApplicationInfo.Types.Application Application
    {
        get => GetEnum<IApplicationInfo.Types.Application>("Application");
        set => SetEnum<IApplicationInfo.Types.Application>("Application", value);
    }
    public Pro.EntityModels.IVersion ApplicationVersion
    {
        get => GetEntity<Pro.EntityModels.IVersion>("ApplicationVersion");
        set => SetEntity<Pro.EntityModels.IVersion>("ApplicationVersion", value);
    }
    public ApplicationInfo(bool enableCRDT) : base(enableCRDT, () => new ApplicationInfo(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "Platform" => "platform__1",
            "PlatformVersion" => "platform_version__2",
            "Application" => "application__3",
            "ApplicationVersion" => "application_version__4",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "platform__1" => "Platform",
            "platform_version__2" => "PlatformVersion",
            "application__3" => "Application",
            "application_version__4" => "ApplicationVersion",
            _ => null
        };
    }
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            "Platform" => value is long v0 ? (global::Pro.EntityModels.IApplicationInfo.Types.Platform)(int)v0 : null,
            "PlatformVersion" => new Pro.EntityModels.Version(enableCRDT),
            "Application" => value is long v1 ? (global::Pro.EntityModels.IApplicationInfo.Types.Application)(int)v1 : null,
            "ApplicationVersion" => new Pro.EntityModels.Version(enableCRDT),
            _ => null
        };
    }
    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum Application
        {
            Undefined,
            Propresenter,
            Pvp,
            Provideoserver,
            Scoreboard
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum Platform
        {
            Undefined,
            Macos,
            Windows
        }
    }
}
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class TemplateIdentification : EntityBase<ITemplateIdentification>, ITemplateIdentification
{
    public Pro.EntityModels.IUUID Uuid
    {
        get => GetEntity<Pro.EntityModels.IUUID>("Uuid");
        set => SetEntity<Pro.EntityModels.IUUID>("Uuid", value);
    }
    public string Name
    {
        get => GetString("Name");
        set => SetValue("Name", value);
    }
    public Pro.EntityModels.IUUID SlideUuid
    {
        get => GetEntity<Pro.EntityModels.IUUID>("SlideUuid");
        set => SetEntity<Pro.EntityModels.IUUID>("SlideUuid", value);
    }
    public string SlideName
    {
        get => GetString("SlideName");
        set => SetValue("SlideName", value);
    }
    public uint SlideIndex
    {
        get => GetUInt("SlideIndex");
        set => SetValue("SlideIndex", value);
    }
    public TemplateIdentification(bool enableCRDT) : base(enableCRDT, () => new TemplateIdentification(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "Uuid" => "uuid__1",
            "Name" => "name__2",
            "SlideUuid" => "slide_uuid__3",
            "SlideName" => "slide_name__4",
            "SlideIndex" => "slide_index__5",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "uuid__1" => "Uuid",
            "name__2" => "Name",
            "slide_uuid__3" => "SlideUuid",
            "slide_name__4" => "SlideName",
            "slide_index__5" => "SlideIndex",
            _ => null
        };
    }
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            "Uuid" => new UUID(enableCRDT),
            "Name" => value as string,
            "SlideUuid" => new UUID(enableCRDT),
            "SlideName" => value as string,
            "SlideIndex" => value is long v0 ? (uint)v0 : null,
            _ => null
        };
    }
}
