namespace Pro.Common.Utility;

/// <summary>
/// A value that is either not yet set or set once it has been computed; null counts as a set value.
/// </summary>
public class Optional<T>
{
    private T _value = default!;

    public bool HasValue { get; private set; }

    public T Value
    {
        get => _value;
        set
        {
            _value = value;
            HasValue = true;
        }
    }
}
