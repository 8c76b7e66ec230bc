/*
 * Describes a float effect parameter with a minimum, maximum and default. It converts a candidate
 * value to float and accepts it when it falls within the range, both ends included.
 */
using Pro.Common.Mathematics;
using Pro.Common.Operations;

namespace Pro.DO.Effects.Descriptions;

public class FloatParameterDescription : ParameterDescriptionBase
{
    #region properties

    public override ParameterType ParameterType => ParameterType.Float;
    public float MinValue { get; }
    public float MaxValue { get; }
    public float DefaultValue { get; }

    #endregion
    #region backing properties

    public override Type BackingType { get; } = typeof(float);

    #endregion
    #region constructors

    public FloatParameterDescription(string name, string description, float minValue, float maxValue, float defaultValue)
        : base(name, description)
    {
        MinValue = minValue;
        MaxValue = maxValue;
        DefaultValue = defaultValue;
    }

    #endregion
    #region internal methods

    internal override object GetDefaultValue()
    {
        // The float is boxed to object so callers can use the base type's value without knowing
        // the parameter kind.
        return DefaultValue;
    }

    internal override bool IsValueValid<T>(T value)
    {
        // Converts the generic value to float before comparing it. Both bounds are inclusive, so
        // with a range of 0 to 1, a value of 1 is valid and 1.01 is not.
        float floatValue = value.Cast<float, T>();
        return floatValue.IsInRangeInclusive(MinValue, MaxValue);
    }

    #endregion
}
