using System.CodeDom.Compiler;
using Pro.EntityFramework;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public interface IMaskCollection: IEntityObject<IMaskCollection>
{
    ICollectionField<IProMask> Collection { get; }
}
