using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Pro.Common.Extensions;


namespace Pro.UI.Converters
{
	/// <summary>
	/// Provides a one-way converter that can be used to apply various mathematics operations.
	/// </summary>
	public class BasicMathConverter : ValueConverterBase<object, object>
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
		/// The numeric value that should be used in calculation.
		/// </summary>
		public double Value
        {
			get;
			set;
        }

		/// <summary>
		/// Provides a conversion from a <see cref="double"/> into the given <paramref name="targetType"/>.
		/// </summary>
		/// <param name="value">The numeric value to convert.</param>
		/// <param name="targetType">The type to convert the value into.</param>
		/// <param name="parameter">An optional converter parameter.</param>
		/// <param name="culture">The culture to use for conversion.</param>
		/// <returns>Either the converted value or <see cref="System.Windows.DependencyProperty"/>.UnsetValue if the conversion is not valid.</returns>
		protected override object ConvertValue(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Null is not handled here, so GetType throws on a null binding value.
			var originalValueType = value.GetType();
			double originalValue = 0;

			// A boxed Nullable<T> arrives as its underlying value, so this branch only runs if the
			// value's runtime type is itself a generic Nullable; otherwise TypeConversionCast does
			// the conversion.
			if (originalValueType.IsGenericType && originalValueType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
				originalValue = (double)value;
			}
            else
			{
				originalValue = value.TypeConversionCast<double>();
            }

			// A string is also an IEnumerable, so it is excluded here and converted as one number
			// rather than character by character.
			var valCollection = value is string ? null : value as IEnumerable;

			// For a collection the operation is applied to each element and a List<object> is
			// returned; originalValue is only used for a single value.
			return valCollection == null ? Convert(originalValue, targetType) : valCollection.Cast<object>()
				.Select(v => Convert(v, targetType))
				.ToList();
		}

		/// <summary>
		/// Provides a conversion back from the given <paramref name="targetType"/> to {TParameter}.
		/// </summary>
		/// <param name="value">The numeric value to convert back.</param>
		/// <param name="targetType">The type to convert the value into.</param>
		/// <param name="parameter">An optional converter parameter.</param>
		/// <param name="culture">The culture to use for the conversion.</param>
		/// <returns>Either the converted value or <see cref="System.Windows.DependencyProperty"/>.UnsetValue if the conversion is not valid.</returns>
		protected override object ConvertValueBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Strings are checked first because a string is IEnumerable and would otherwise be
			// undone one character at a time.
			if (value is string stringValue)
				return ConvertBack(stringValue, targetType);

			var valCollection = value as IEnumerable;

			return valCollection == null ? ConvertBack(value, targetType) : valCollection.Cast<object>()
				.Select(v => ConvertBack(v, targetType))
				.ToList();
		}

		/// <summary>
		/// Provides a conversion from a <see cref="double"/> into the given <paramref name="targetType"/>.
		/// </summary>
		/// <param name="value">The numeric value to convert.</param>
		/// <param name="targetType">The type to convert the value into.</param>
		private object Convert(object value, Type targetType)
		{
			// Comparison cases produce a bool and arithmetic cases a double, so the result type
			// depends on Operation.
			double convertedvalue = value.TypeConversionCast<double>();
			var mathValue = this.Value;
			object result;

			switch (this.Operation)
			{
				case MathematicalOperation.Addition:
					result = convertedvalue + mathValue;
					break;
				case MathematicalOperation.Subtraction:
					result = convertedvalue - mathValue;
					break;
				case MathematicalOperation.Multiplication:
					result = convertedvalue * mathValue;
					break;
				case MathematicalOperation.Division:
					// Division by a Value of zero gives infinity or NaN rather than an exception,
					// because this is double arithmetic.
					result = convertedvalue / mathValue;
					break;
				case MathematicalOperation.Modulus:
					result = convertedvalue % mathValue;
					break;
				case MathematicalOperation.Equals:
					// double.Epsilon is the smallest positive double, so this is true only when
					// the two values are exactly equal; for example, 0.1 + 0.2 compared with 0.3
					// is false.
					result = Math.Abs(convertedvalue - mathValue) < double.Epsilon;
					break;
				case MathematicalOperation.GreaterThan:
					result = convertedvalue > mathValue;
					break;
				case MathematicalOperation.GreaterThanOrEqual:
					result = convertedvalue >= mathValue;
					break;
				case MathematicalOperation.LessThan:
					result = convertedvalue < mathValue;
					break;
				case MathematicalOperation.LessThanOrEqual:
					result = convertedvalue <= mathValue;
					break;
				default:
					throw new NotSupportedException("The given operation is not supported.");
			}

			// For a Nullable target, the result is changed to the underlying type and wrapped, so
			// a target of int? with a result of 4.0 becomes an int? holding 4.
			if (targetType.IsGenericType && targetType.GetGenericTypeDefinition() == typeof(Nullable<>))
			{
				// The target type is Nullable, so we need to take account of this,
				// by wrapping the result in a nullable construct
				var nullableGenericType = Nullable.GetUnderlyingType(targetType);

				return typeof(Nullable<>).MakeGenericType(nullableGenericType)
					.GetConstructor(new Type[] {nullableGenericType}).Invoke(new object[] { System.Convert.ChangeType(result, nullableGenericType, null) });
			}
			else
			{
				return result.TypeConversionCast(targetType);
			}
		}

		/// <summary>
		/// Provides a conversion back from the given <paramref name="targetType"/> to {TParameter}.
		/// </summary>
		/// <param name="value">The numeric value to convert back.</param>
		/// <param name="targetType">The type to convert the value into.</param>
		private object ConvertBack(object value, Type targetType)
		{
			double convertedValue = value.TypeConversionCast<double>();
			double mathValue = this.Value;
			double result;

			switch (this.Operation)
			{
				// Each step applies the inverse of the forward operation: Addition with Value 5
				// turns 12 back into 7.
				case MathematicalOperation.Addition:
					result = convertedValue - mathValue;
					break;
				case MathematicalOperation.Subtraction:
					result = convertedValue + mathValue;
					break;
				case MathematicalOperation.Multiplication:
					// Multiplication with a Value of zero cannot be undone; 0 / 0 gives NaN and
					// any other value gives infinity.
					result = convertedValue / mathValue;
					break;
				case MathematicalOperation.Division:
					result = convertedValue * mathValue;
					break;
				// A remainder drops the quotient, so the input cannot be rebuilt; for example, 7 %
				// 3 and 10 % 3 both give 1.
				case MathematicalOperation.Modulus:
					throw new InvalidOperationException("Unable to convert a modulus operation back to its original value.");
				// Comparison operations fall through here because a bool result cannot be mapped
				// back to a number.
				default:
					throw new NotSupportedException("The given operation is not supported.");
			}

			return ((object)result).TypeConversionCast(targetType);
		}
	}
}
