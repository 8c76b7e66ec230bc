using Pro.Common.Operations;
using System;

namespace Pro.DO.Effects.Descriptions
{
	/// <summary>
	/// A parameter holding one member of a flags enumeration (grouping, motion, motion style): the
	/// default member and the members the effect allows.
	/// </summary>
	public class BitmaskParameterDescription<T> : ParameterDescriptionBase where T : struct, Enum
	{
		public override ParameterType ParameterType { get; }

		public T DefaultValue { get; }

		public T AllowedValues { get; }

		public override Type BackingType { get; } = typeof(T);

		public BitmaskParameterDescription(string name, string description, ParameterType parameterType, T defaultValue, T allowedValues)
			: base(name, description)
		{
			ParameterType = parameterType;
			DefaultValue = defaultValue;
			AllowedValues = allowedValues;
		}

		internal override object GetDefaultValue() => DefaultValue;

		/// <summary>
		/// As for directions, every bit of the value must be among the allowed ones.
		/// </summary>
		internal override bool IsValueValid<TValue>(TValue value) => AllowedValues.HasFlag(value.Cast<T, TValue>());
	}
}
