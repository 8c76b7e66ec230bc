#nullable enable

using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITemplate : IEntityObject<ITemplate>
    {
        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IDocument : IDocumentObject
            {
                IApplicationInfo ApplicationInfo { get; set; }
                
                ICollectionField<ISlide> Slides { get; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface ISlide : IEntityObject<ISlide>
            {
                Pro.EntityModels.ISlide BaseSlide { get; set; }
                
                string Name { get; set; }
                
                ICollectionField<IAction> Actions { get; }
            }
        }
    }

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITemplateIdentification : IEntityObject<ITemplateIdentification>
    {
        IUUID Uuid { get; set; }
        
        string Name { get; set; }
        
        IUUID SlideUuid { get; set; }
        
        string SlideName { get; set; }
        
        uint SlideIndex { get; set; }
    }
}
