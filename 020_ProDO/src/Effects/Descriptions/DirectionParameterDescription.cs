using Pro.Common.Operations;
using System;

namespace Pro.DO.Effects.Descriptions
{
	/// <summary>
	/// A parameter indentifying a direction enumeration
	/// </summary>
	public class DirectionParameterDescription : ParameterDescriptionBase
	{
		public override ParameterType ParameterType => ParameterType.Direction;

		public Direction DefaultDirection { get; }

		public Direction AllowedDirections { get; }

		public override Type BackingType { get; } = typeof(Direction);

		/// <summary>
		/// Constructor of a <see cref="DirectionParameterDescription"/>
		/// </summary>
		/// <param name="name">The name for the parameter</param>
		/// <param name="description">The description of the parameters usage</param>
		/// <param name="defaultDirection">The default value to initially use</param>
		/// <param name="allowedDirections">The possible directions to choose from multiple choice</param>
		public DirectionParameterDescription(string name, string description, Direction defaultDirection, Direction allowedDirections)
			: base(name, description)
		{
			DefaultDirection = defaultDirection;
			AllowedDirections = allowedDirections;
		}

		internal override object GetDefaultValue() => DefaultDirection;

		/// <summary>
		/// HasFlag checks that every bit of the value is set in AllowedDirections, so a combined
		/// value is only valid if all its bits are allowed. A value of zero always passes.
		/// </summary>
		internal override bool IsValueValid<T>(T value) => AllowedDirections.HasFlag(value.Cast<Direction, T>());
	}
}
