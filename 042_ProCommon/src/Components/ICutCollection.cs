namespace Pro.Common.Components;

/// <summary>A collection the items can be cut from.</summary>
public interface ICutCollection<in T>
{
    void CutFrom(IEnumerable<T> items);
}
