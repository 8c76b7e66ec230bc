#pragma warning disable CS1591

namespace Pro.EntityModels
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
    public interface IAudienceLookCollection : Pro.EntityFramework.IEntityObject<IAudienceLookCollection>
    {
        Pro.EntityFramework.ICollectionField<Pro.EntityModels.IProAudienceLook> Collection { get; }
    }
}
#pragma warning restore CS1591
