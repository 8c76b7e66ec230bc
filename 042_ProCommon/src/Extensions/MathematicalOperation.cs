/*
 * Names five arithmetic operations and five comparisons as enum values.
 */
namespace Pro.Common.Extensions;

public enum MathematicalOperation
{
    Addition,
    Subtraction,
    Multiplication,
    Division,
    Modulus,
    Equals,
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual,
}
