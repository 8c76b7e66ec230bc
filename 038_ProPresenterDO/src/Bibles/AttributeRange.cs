/*
 * Pairs an attribute type with the text range it applies to; both are fixed at construction.
 */
using Pro.Text;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Bibles;

public class AttributeRange
{
    public AttributeType Type { get; }
    public Range Range { get; }

    public AttributeRange(AttributeType type, Range range)
    {
        Type = type;
        Range = range;
    }
}
