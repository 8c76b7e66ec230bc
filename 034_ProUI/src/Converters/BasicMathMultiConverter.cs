using System;
using System.Globalization;
using System.Linq;
using Pro.Common.Extensions;

namespace Pro.UI.Converters
{
	/// <summary>
	/// Provides a converter that can be used to apply a multi-value mathematics operation.
	/// </summary>
	public class BasicMathMultiConverter : MultiValueConverterBase<object>
	{
		/// <summary>
		/// The operator for the mathematics operation.
		/// </summary>
		public MathematicalOperation Operation
        {
			get;
			set;
        }

		/// <summary>
		/// Provides a conversion from a <see cref="double"/> value into the <paramref name="targetType"/>.
		/// </summary>
		/// <param name="values">The collection of original binding values.</param>
		/// <param name="targetType">The type to convert the values into.</param>
		/// <param name="parameter">An optional converter parameter.</param>
		/// <param name="culture">The culture to use for conversion.</param>
		/// <returns>The result of applying the operation across all values.</returns>
		protected override object ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// The operation is folded from left to right: with Subtraction and values 10, 3 and 2,
			// this gives (10 - 3) - 2 = 5.
			var mathConverter = new BasicMathConverter
			{
				Operation = this.Operation,
				Value = ConvertToDouble(values[1])
			};

			// The cast to double holds only for arithmetic operations with a double targetType; a
			// comparison returns a bool and this cast throws.
			var convertedValue = (double)mathConverter.Convert(ConvertToDouble(values[0]), targetType, parameter, culture);

			// The chain starts at index 2 because the first two values were used in the first
			// step.
			for (int i = 2; i < values.Length; i++)
			{
				mathConverter.Value = ConvertToDouble(values[i]);
				convertedValue = (double)mathConverter.Convert(convertedValue, targetType, parameter, culture);
			}

			return convertedValue;
		}

		/// <summary>
		/// Used to validate that the given values are in the correct format.
		/// </summary>
		/// <param name="values">The collection of binding values to check.</param>
		/// <returns><c>True</c> if <paramref name="values"/> is valid, <c>false</c> otherwise.</returns>
		protected override bool ValidateValues(object[] values)
		{
			// At least two values are required because ConvertValues reads values[0] and values[1]
			// directly.
			return values.Length >= 2;
		}

		/// <summary>
		/// Converts the given <paramref name="value"/> to a <see cref="double"/>. 
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted double value.</returns>
		private double ConvertToDouble(object value)
		{
			Type valueType = value.GetType();
			double val;

			// As in BasicMathConverter, a null value throws at GetType, and boxed nullables arrive
			// as their underlying type.
			if (valueType.IsGenericType && valueType.GetGenericTypeDefinition() == typeof(Nullable<>))
			{
				val = (double)value;
			}
			else
			{
				val = value.TypeConversionCast<double>();
			}

			return val;
		}
	}
}
