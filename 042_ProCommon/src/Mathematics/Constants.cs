namespace Pro.Common.Mathematics;

/// <summary>Zero and one of a numeric type argument (e.g. the default range of a meter).</summary>
public static class Constants<T>
{
    public static readonly T Zero = Converter<double, T>.Convert(0);

    public static readonly T One = Converter<double, T>.Convert(1);
}
