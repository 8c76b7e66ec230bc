#nullable enable

using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITransition : IEntityObject<ITransition>
    {
        double Duration { get; set; }
        
        IUUID FavoriteUuid { get; set; }
        
        IEffect Effect { get; set; }

        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IPreset : IDocumentObject
            {
                IUUID Uuid { get; set; }
                
                string Name { get; set; }
                
                ITransition Transition { get; set; }
            }
        }
    }
}
