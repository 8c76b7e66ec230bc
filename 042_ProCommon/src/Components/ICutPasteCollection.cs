namespace Pro.Common.Components;

/// <summary>A collection the items can be cut from and pasted into.</summary>
public interface ICutPasteCollection<in T> : ICutCollection<T>
{
    void PasteInto(IEnumerable<T> items, int index);
}
