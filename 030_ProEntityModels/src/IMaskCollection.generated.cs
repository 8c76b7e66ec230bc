using System.CodeDom.Compiler;
using Pro.EntityFramework;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public interface IMaskCollection: IEntityObject
{
    IArrayField<IProMask> Collection { get; }
}
