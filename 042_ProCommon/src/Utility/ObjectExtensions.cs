namespace Pro.Common.Utility;

public static class ObjectExtensions
{
    /// <summary>Calls <paramref name="action"/> with <paramref name="value"/> unless it is null; its result is dropped.</summary>
    public static void IfNotNull<T, TResult>(this T? value, Func<T, TResult> action) where T : class
    {
        if (value is not null)
            action(value);
    }
}
