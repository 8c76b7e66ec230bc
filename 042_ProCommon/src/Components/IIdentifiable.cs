namespace Pro.Common.Components;

/// <summary>An object known by a unique id.</summary>
public interface IIdentifiable
{
    Guid ID { get; }
}
