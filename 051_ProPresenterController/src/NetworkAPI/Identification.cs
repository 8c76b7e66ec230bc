namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// The id, name and position of an item as API v1 identifies it (see <see cref="Common.ID(Identification)"/>).
/// </summary>
public record Identification(Guid ID, string Name, uint Index);
