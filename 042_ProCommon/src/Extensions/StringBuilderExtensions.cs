using System.Text;

namespace Pro.Common.Extensions;

public static class StringBuilderExtensions
{
    /// <summary>Appends each value in order (a null appends nothing) and returns the builder.</summary>
    public static StringBuilder AppendMany(this StringBuilder builder, params string?[] values)
    {
        foreach (var value in values)
            builder.Append(value);
        return builder;
    }
}
