#nullable enable

using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface IStage : IEntityObject<IStage>
    {
        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IDocument : IDocumentObject
            {
                IApplicationInfo ApplicationInfo { get; set; }
                
                ICollectionField<ILayout> Layouts { get; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface ILayout : IEntityObject<ILayout>
            {
                IUUID Uuid { get; set; }
                
                string Name { get; set; }
                
                ISlide Slide { get; set; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IScreenAssignment : IEntityObject<IScreenAssignment>
            {
                ICollectionElementType Screen { get; set; }
                
                ICollectionElementType Layout { get; set; }
            }
        }
    }
}
