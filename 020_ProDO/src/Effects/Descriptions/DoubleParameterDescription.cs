using Pro.Common.Mathematics;
using Pro.Common.Operations;
using System;

namespace Pro.DO.Effects.Descriptions
{
	/// <summary>
	/// A parameter indentifying a double value
	/// </summary>
	public class DoubleParameterDescription : ParameterDescriptionBase
	{
		public override ParameterType ParameterType => ParameterType.Double;

		public double MinValue { get; }

		public double MaxValue { get; }

		public double DefaultValue { get; }
		public override Type BackingType { get; } = typeof(double);

		/// <summary>
		/// Constructor of a <see cref="DoubleParameterDescription"/>
		/// </summary>
		/// <param name="name">The name for the parameter</param>
		/// <param name="description">The description of the parameters usage</param>
		/// <param name="minValue">The minimum value of the range</param>
		/// <param name="maxValue">The maximum value of the range</param>
		/// <param name="defaultValue">The default value to initially use</param>
		public DoubleParameterDescription(string name, string description, double minValue, double maxValue, double defaultValue)
			: base(name, description)
		{
			MinValue = minValue;
			MaxValue = maxValue;
			DefaultValue = defaultValue;
		}

		internal override object GetDefaultValue() => DefaultValue;

		/// <summary>
		/// Both ends of the range are allowed. For example, with a range of 0 to 1, both 0 and 1
		/// are valid and 1.01 is rejected.
		/// </summary>
		internal override bool IsValueValid<T>(T value) => MathHelper.IsInRangeInclusive(value.Cast<double, T>(), MinValue, MaxValue);
	}
}
