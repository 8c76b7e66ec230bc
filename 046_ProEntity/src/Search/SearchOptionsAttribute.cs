namespace Pro.Entity.Search;

/// <summary>
/// Tells whether instances of the marked type take part in search; <c>[SearchOptions(false)]</c> keeps them out.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class, Inherited = false)]
public sealed class SearchOptionsAttribute(bool searchable) : System.Attribute
{
    public bool Searchable { get; } = searchable;
}
