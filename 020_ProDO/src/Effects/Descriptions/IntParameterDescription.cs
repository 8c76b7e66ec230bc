/*
 * Describes an integer effect parameter with a minimum, maximum and default. It converts a
 * candidate value to int and accepts it when it lies between the two bounds, both included.
 */
using Pro.Common.Mathematics;
using Pro.Common.Operations;

namespace Pro.DO.Effects.Descriptions;

public class IntParameterDescription : ParameterDescriptionBase
{
    #region properties

    public override ParameterType ParameterType => ParameterType.Int;
    public int MinValue { get; }
    public int MaxValue { get; }
    public int DefaultValue { get; }

    #endregion
    #region backing properties

    public override Type BackingType { get; } = typeof(int);

    #endregion
    #region constructors

    public IntParameterDescription(string name, string description, int minValue, int maxValue, int defaultValue) : base(name, description)
    {
        MinValue = minValue;
        MaxValue = maxValue;
        DefaultValue = defaultValue;
    }

    #endregion
    #region internal methods

    internal override object GetDefaultValue()
    {
        return DefaultValue;
    }

    internal override bool IsValueValid<T>(T value)
    {
        // Converts the generic value to int first. Both ends are inclusive, so with a range of 1
        // to 10, both 1 and 10 are valid and 11 is not.
        int intValue = value.Cast<int, T>();
        return intValue.IsInRangeInclusive<int>(MinValue, MaxValue);
    }

    #endregion
}
