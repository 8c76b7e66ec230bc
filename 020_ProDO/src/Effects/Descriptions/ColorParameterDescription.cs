using System;
using System.Windows.Media;

namespace Pro.DO.Effects.Descriptions
{
	/// <summary>
	/// A parameter indentifying a color
	/// </summary>
	public class ColorParameterDescription : ParameterDescriptionBase
	{
		/// <summary>
		/// Any colour is accepted, since IsValueValid always returns true.
		/// </summary>
		public override ParameterType ParameterType => ParameterType.Color;

		public Color DefaultColor { get; }

		public override Type BackingType { get; } = typeof(Color);

		/// <summary>
		/// Constructor of a <see cref="ColorParameterDescription"/>
		/// </summary>
		/// <param name="name">The name for the parameter</param>
		/// <param name="description">The description of the parameters usage</param>
		/// <param name="defaultColor">The default value to initially use</param>
		public ColorParameterDescription(string name, string description, Color defaultColor)
			: base(name, description)
		{
			DefaultColor = defaultColor;
		}

		/// <summary>
		/// Returned boxed, and stored as the value after a reset.
		/// </summary>
		internal override object GetDefaultValue() => DefaultColor;

		internal override bool IsValueValid<T>(T value) => true;
	}
}
