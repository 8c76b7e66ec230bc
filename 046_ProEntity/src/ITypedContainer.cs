namespace Pro.Entity;

/// <summary>
/// A case of a union held in its own map container.
/// </summary>
internal interface ITypedContainer
{
    LoroMap LoroMap { get; }
}
