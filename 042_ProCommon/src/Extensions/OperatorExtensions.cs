namespace Pro.Common.Extensions;

public static class OperatorExtensions
{
    /// <summary>Whether the two values are equal by the type's default equality.</summary>
    public static bool Equal<T>(this T left, T right) => EqualityComparer<T>.Default.Equals(left, right);
}
