namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// An item found by an API v1 identifier (id, name or index), with the identification it was found under.
/// </summary>
public record ItemPacket<T>(T Item, Guid ID, string Name, uint Index) : Identification(ID, Name, Index);
