using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    partial class RALVAVIADocument: DocumentBase, ICCLIDocument
    {
        public IApplicationInfo ApplicationInfo { get => GetEntity<IApplicationInfo>(nameof(ApplicationInfo)); set => SetEntity<IApplicationInfo>(nameof(ApplicationInfo), value); }
        public System.Boolean EnableRalvaviaDisplay { get => GetBool(nameof(EnableRalvaviaDisplay)); set => SetValue(nameof(EnableRalvaviaDisplay), value); }
        public System.String? RalvaviaLicense { get => GetString(nameof(RalvaviaLicense)); set => SetValue(nameof(RalvaviaLicense), value); }
        public ICCLIDocument.Types.DisplayType DisplayType { get => GetEnum<ICCLIDocument.Types.DisplayType>(nameof(DisplayType)); set => SetEnum<ICCLIDocument.Types.DisplayType>(nameof(DisplayType), value); }
        public ITemplate.Types.ISlide? Template { get => GetEntity<ITemplate.Types.ISlide>(nameof(Template)); set => SetEntity<ITemplate.Types.ISlide>(nameof(Template), value); }
        public RALVAVIADocument(bool enableCRDT) : base(enableCRDT) => FinalizeSetup();
        protected override string PropNameToKey(string propName) => propName switch
        {
            nameof(ApplicationInfo) => "application_info__1",
            nameof(EnableRalvaviaDisplay) => "enable_ralvavia_display__2",
            nameof(RalvaviaLicense) => "ralvavia_license__3",
            nameof(DisplayType) => "display_type__4",
            nameof(Template) => "template__5",
            _ => throw new System.InvalidOperationException("Unknown property name"),
        };
        protected override string? KeyToPropName(string key) => key switch
        {
            "application_info__1" => nameof(ApplicationInfo),
            "enable_ralvavia_display__2" => nameof(EnableRalvaviaDisplay),
            "ralvavia_license__3" => nameof(RalvaviaLicense),
            "display_type__4" => nameof(DisplayType),
            "template__5" => nameof(Template),
            _ => null,
        };
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
        {
            nameof(EnableRalvaviaDisplay) => value as bool?,
            nameof(RalvaviaLicense) => value as string,
            nameof(DisplayType) => value switch
            {
                long l => (ICCLIDocument.Types.DisplayType)(int)l,
                _ => null,
            },
            nameof(ApplicationInfo) => new ApplicationInfo(enableCRDT),
            nameof(Template) => new Template.Types.Slide(enableCRDT),
            _ => null,
        };
        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum DisplayType
            {
                FirstSlide,
                LastSlide,
                FirstAndLastSlide,
                AllSlides,
            }
        }
    }
}
