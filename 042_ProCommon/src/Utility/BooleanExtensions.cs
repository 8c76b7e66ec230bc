namespace Pro.Common.Utility;

public static class BooleanExtensions
{
    /// <summary>Runs <paramref name="action"/> only when the condition holds.</summary>
    public static void Then(this bool condition, Action action)
    {
        if (condition)
            action();
    }

    /// <summary>The function's result when the condition holds, else the default (null).</summary>
    public static T Then<T>(this bool condition, Func<T> func) => condition ? func() : default;
}
