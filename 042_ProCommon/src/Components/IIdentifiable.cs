namespace Pro.Common.Components;

/// <summary>An object known by a unique id and shown by its name.</summary>
public interface IIdentifiable
{
    Guid ID { get; }
    string Name { get; }
}
