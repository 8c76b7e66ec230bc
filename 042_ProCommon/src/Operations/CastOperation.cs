using System.Linq.Expressions;

namespace Pro.Common.Operations;

public static class CastOperation
{
    /// <summary>
    /// Converts between numeric and enum types as an unchecked C# cast does: enums as their
    /// integer value, out-of-range integers by bit reinterpretation, fractions truncated.
    /// </summary>
    public static TOut Cast<TOut, TIn>(this TIn value) => Caster<TOut, TIn>.Convert(value);

    private static class Caster<TOut, TIn>
    {
        internal static readonly Func<TIn, TOut> Convert = Build();

        private static Func<TIn, TOut> Build()
        {
            var parameter = Expression.Parameter(typeof(TIn));
            return Expression.Lambda<Func<TIn, TOut>>(Expression.Convert(parameter, typeof(TOut)), parameter).Compile();
        }
    }
}
