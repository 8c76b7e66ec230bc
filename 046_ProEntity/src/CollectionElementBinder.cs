namespace Pro.Entity;

/// <summary>
/// Placeholder with no members yet; nothing here binds collection elements.
/// </summary>
public static class CollectionElementBinder
{
}
