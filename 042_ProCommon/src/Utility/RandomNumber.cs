namespace Pro.Common.Utility;

/// <summary>Random whole numbers shared by the program.</summary>
public static class RandomNumber
{
    /// <summary>A number from <paramref name="min"/> up to, not including, <paramref name="maxExclusive"/>.</summary>
    public static int Generate(int min, int maxExclusive) => Random.Shared.Next(min, maxExclusive);
}
