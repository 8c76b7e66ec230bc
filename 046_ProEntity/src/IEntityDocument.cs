namespace Pro.Entity;

/// <summary>
/// A document whose root map holds one entity: the entity's members together with the
/// document's import, export and change stream.
/// </summary>
public interface IEntityDocument : IEntity, IDocument
{
}
